using System.IO;
using System.Xml;
using sdolib;

namespace RALSAVO.Utility
{
    /// <summary>
    /// Opens a table's .bin under Util.CustomAssetDataPath for reading, or an XML sheet and the .bin
    /// it is turned into for writing. End closes whichever is open.
    /// </summary>
    public class XmlDataUtility
    {
        public BinaryWriter bw;
        private BinaryReader br;

        /// <summary>
        /// Null when the file is missing.
        /// </summary>
        public BinaryReader BeginReaderBinary(string path)
        {
            string file = Util.CustomAssetDataPath + path;
            if (!File.Exists(file))
            {
                return null;
            }
            br = new BinaryReader(File.OpenRead(file));
            return br;
        }

        /// <summary>
        /// Loads strRoot/strFile and opens bw on Table/&lt;strFile without extension&gt;.bin.
        /// </summary>
        public XmlDocument BeginWriteBinary(string strRoot, string strFile, bool isBinary)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(Path.Combine(strRoot, strFile));

            string binFile = Util.CustomAssetDataPath + "Table/" + Path.GetFileNameWithoutExtension(strFile) + ".bin";
            Directory.CreateDirectory(Path.GetDirectoryName(binFile));
            bw = new BinaryWriter(File.Create(binFile));
            return xmlDoc;
        }

        public void End()
        {
            if (br != null)
            {
                br.Close();
                br = null;
            }
            if (bw != null)
            {
                bw.Close();
                bw = null;
            }
        }
    }
}
