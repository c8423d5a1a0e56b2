// Stand-in for the platform's Torvoza.Core.ZipService: packs a DataSet (XML with its schema) into
// gzip bytes for a server call, and unpacks it on the server side.
using System.Data;
using System.IO;
using System.IO.Compression;

namespace Torvoza.Core
{
    public static class ZipService
    {
        public static byte[] CompressFromDataSet(DataSet dataSet)
        {
            if (dataSet == null) return null;
            using (MemoryStream output = new MemoryStream())
            {
                using (GZipStream zip = new GZipStream(output, CompressionMode.Compress))
                {
                    dataSet.WriteXml(zip, XmlWriteMode.WriteSchema);
                }
                return output.ToArray();
            }
        }

        public static DataSet DecompressToDataSet(byte[] data)
        {
            if (data == null || data.Length == 0) return null;
            DataSet dataSet = new DataSet();
            using (MemoryStream input = new MemoryStream(data))
            using (GZipStream zip = new GZipStream(input, CompressionMode.Decompress))
            {
                dataSet.ReadXml(zip, XmlReadMode.ReadSchema);
            }
            return dataSet;
        }
    }
}
