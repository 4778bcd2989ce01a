namespace DirectoryTool.Crypto
{
    /// <summary>
    /// The About dialog of the Crypto tab.
    /// </summary>
    public sealed class AboutCrypto : AboutBox
    {
        public AboutCrypto() : base(
            "This tool encrypts and decrypts text with a key.",
            "Type or paste a text in the left box and it appears encrypted in the right box; type or paste an encrypted text in the right box and it appears decrypted in the left box. The text is encrypted with AES, the result is shown as Base64 text. A text that was not encrypted with the key gives an empty result.",
            "",
            "Enter the key in the <Key> box; changing the key redoes the conversion of the box edited last.")
        {
        }
    }
}
