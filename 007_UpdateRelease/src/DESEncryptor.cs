/*
 * Holds seven strings for a caller to set and read: input and output text, input and output file
 * paths, separate encrypt and decrypt keys, and a note message. No logic runs here. Each property
 * only reads or writes its own field, and every value starts null until set. Because the two keys
 * are separate fields, setting one never changes the other.
 */
using System.Security.Cryptography;

namespace UpdateRelease
{
    /// <summary>
    /// DESEncryptor类
    /// </summary>
    public class DESEncryptor
    {
        string _inputString;
        string _outString;
        string _inputFilePath;
        string _outFilePath;
        string _encryptKey;
        string _decryptKey;
        string _noteMessage;
        public string InputString
        {
            set { _inputString = value; }
            get { return _inputString; }
        }
        public string OutString
        {
            set { _outString = value; }
            get { return _outString; }
        }
        public string InputFilePath
        {
            set { _inputFilePath = value; }
            get { return _inputFilePath; }
        }
        public string OutFilePath
        {
            set { _outFilePath = value; }
            get { return _outFilePath; }
        }
        public string EncryptKey
        {
            set { _encryptKey = value; }
            get { return _encryptKey; }
        }
        public string DecryptKey
        {
            set { _decryptKey = value; }
            get { return _decryptKey; }
        }
        public string NoteMessage
        {
            set { _noteMessage = value; }
            get { return _noteMessage; }
        }
    }
}
