/*
 * Declares the same Encode and Decode byte-array signatures as ICodec, but as a separate interface
 * that does not inherit from it.
 */
namespace libSpeex {
    public interface ICompress {
        byte[] Encode(byte[] data);
        byte[] Decode(byte[] data);
    }
}
