namespace Multivox_Programmer.Classi{
    /// <summary>
    /// Holds the voice texts read from the "txt-tts" section; each array slot matches one numbered
    /// element, e.g. "inp-3" goes to input[2].
    /// </summary>
    public class clsTTS {
        public string[] outputAtt;
        public string[] outputDis;
        public string jammer;
        public string[] input;

        /// <summary>
        /// Sizes are fixed: two outputs for activation and deactivation texts, four inputs; the
        /// loader writes fixed indices, so shrinking an array makes loading throw.
        /// </summary>
        public clsTTS() {

            // The strings start null here; LoadTTS sets every slot to "" before reading, so a text
            // missing from the file reads as empty rather than null.
            outputAtt = new string[2];
            outputDis = new string[2];
            input = new string[4];

        }
    }
}
