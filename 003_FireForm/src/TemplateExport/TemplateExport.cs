/*
 * Saves and loads an ExportData object as an encrypted file. SaveToFile turns the object into XML
 * through the Serialize extension, encodes the text as UTF-8 and passes the bytes with both key
 * arrays to AESThenHMAC.SimpleEncrypt. LoadFromFile runs the same steps in reverse order.
 */
using System.Text;
using System.Xml.Serialization;
using System.IO;

namespace TemplateExport
{
    class Export
    {
        /// <summary>
        /// Both arrays go to encrypt and decrypt in the same order, and they must stay unchanged
        /// between a save and a load for the file to read back.
        /// </summary>
        readonly byte[] _ck = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        readonly byte[] _ak = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };


        public void SaveToFile(ExportData data, string fileName)
        {
            var save = data.Serialize();
            var saveData = Encoding.UTF8.GetBytes(save);
            var encryptedData = AESThenHMAC.SimpleEncrypt(saveData, _ck, _ak);
            File.WriteAllBytes(fileName, encryptedData);
        }

        public ExportData LoadFromFile(string fileName)
        {
            byte[] decryptedBytes;
            var loadData = File.ReadAllBytes(fileName);

            decryptedBytes = AESThenHMAC.SimpleDecrypt(loadData, _ck, _ak);

            var readString = Encoding.UTF8.GetString(decryptedBytes);
            return readString.DeserializeToExportData();
        }
    }

    internal static class Extension
    {
        public static string Serialize(this ExportData obj)
        {
            var xSer = new XmlSerializer(obj.GetType());

            using (StringWriter sw = new StringWriter())
            {
                xSer.Serialize(sw, obj);
                return sw.ToString();
            }
        }
        /// <summary>
        /// The serializer here is built for ExportData itself, while Serialize builds one from the
        /// object's runtime type, so the two match only when the object is exactly ExportData.
        /// </summary>
        public static ExportData DeserializeToExportData(this string xmlObj)
        {
            var xSer = new XmlSerializer(typeof(ExportData));

            return (ExportData)xSer.Deserialize(new StringReader(xmlObj));

        }
    }
}
