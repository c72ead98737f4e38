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
        /// This model has no output description messages: always empty.
        /// </summary>
        public string[] outputDes;
        public int Motore;
        public int Voci;
        public int Lingua;
        public int Volume; //    0 - 100
        public int Velocita; // -10 - 10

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
            outputDes = new string[0];
            Volume = 100;

        }

        /// <summary>
        /// True when the texts are equal; the engine settings are ignored.
        /// </summary>
        public bool Equals(clsTTS tts) {
            for (int i = 0; i < outputAtt.Length; i++) {
                if (outputAtt[i] != tts.outputAtt[i] || outputDis[i] != tts.outputDis[i])
                    return false;
            }
            for (int i = 0; i < input.Length; i++) {
                if (input[i] != tts.input[i])
                    return false;
            }
            return jammer == tts.jammer;
        }

        /// <summary>
        /// Copies the texts into the destination's arrays; the engine settings are left untouched.
        /// </summary>
        public void CopyTo(clsTTS destTTS) {
            outputAtt.CopyTo(destTTS.outputAtt, 0);
            outputDis.CopyTo(destTTS.outputDis, 0);
            input.CopyTo(destTTS.input, 0);
            destTTS.jammer = jammer;
        }
    }
}
