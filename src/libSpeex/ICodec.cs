/*
 * Declares a contract whose Encode and Decode methods each take a byte array and return a byte
 * array.
 */
namespace libSpeex {
    public interface ICodec {
        byte[] Encode(byte[] data);
        byte[] Decode(byte[] data);
    }
}
