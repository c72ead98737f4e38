/*
 * Holds text-to-speech settings as parallel four-slot string arrays, a jammer text and numeric
 * choices for engine, voice, language, volume and speed. Equals and CopyTo touch only the string
 * fields, so copying leaves the destination's numeric settings untouched.
 */
namespace Combinet_Programmer
{
    public class clsTTS
    {
        public string[] outputDes; //descrizione zona virtuale
        public string[] outputAtt; //zona virtuale attiva
        public string[] outputDis; //discriminazione
        public string[] input; //commutazione linea telefonica virtuale
        public string jammer; //reazione jammer
        public int Motore;
        public int Voci; 
        public int Lingua;
        public int Volume; //    0 - 100
        public int Velocita; // -10 - 10
        
        public clsTTS()
        {
            // Array slots start as null while jammer starts as an empty string; Volume starts at
            // its top value of 100.
            outputDes = new string[4];
            outputAtt = new string[4];
            outputDis = new string[4];
            input = new string[4];
            jammer = "";
            Motore = 0;
            Voci = 0;
            Lingua = 0;
            Volume = 100;
            Velocita = 0;
        }

        /// <summary>
        /// True when the string fields are equal; the numeric settings are ignored. Indexes this
        /// instance with the argument's lengths, so its arrays must be no shorter.
        /// </summary>
        public bool Equals(clsTTS tts)
        {
            // One loop covers all three output arrays, using outputDes's length as the bound for
            // outputAtt and outputDis too.
            for (int i = 0; i < tts.outputDes.Length; i++)
            {
                // String != compares contents, so separately built equal texts match, and two
                // nulls also match.
                if (this.outputDes[i] != tts.outputDes[i])
                    return false;
                if (this.outputAtt[i] != tts.outputAtt[i])
                    return false;
                if (this.outputDis[i] != tts.outputDis[i])
                    return false;
            }

            for (int i = 0; i < tts.input.Length; i++)
            {
                if (this.input[i] != tts.input[i])
                    return false;
            }
            
            if (this.jammer != tts.jammer)
                return false;

            return true;
        }

        public void CopyTo(clsTTS destTTS)
        {
            // Writes into the destination's existing arrays by index, so they must be at least as
            // long as this instance's; the arrays themselves are not replaced.
            for (int i = 0; i < this.outputDes.Length; i++)
            {
                destTTS.outputDes[i] = this.outputDes[i];
                destTTS.outputAtt[i] = this.outputAtt[i];
                destTTS.outputDis[i] = this.outputDis[i];
            }

            for (int i = 0; i < this.input.Length; i++)
            {
                destTTS.input[i] = this.input[i];
            }
            
            destTTS.jammer = this.jammer;
        }

    }
}
