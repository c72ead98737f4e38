/*
 * Holds the phone number of one user-table entry together with its SMS, voice, audio-input,
 * remote-access, remote-control and jammer settings. The constructor fixes the array sizes at 8
 * SMS flags, 4 voice flags and 4 audio inputs, and sets the defaults. CopyTo and Equals both walk
 * the fields in step, indexing the other instance's arrays by this instance's lengths, so the two
 * instances need matching array sizes.
 */
using System;

namespace Multivox_Programmer
{
    /// <summary>
    /// Rappresenta il numero di telefono associato ad un elemento della tabella degli utenti
    /// </summary>
    public class PhoneNumber
    {
        public String Numero;
        /// <summary>
        /// CopyTo and Equals match these flags by position, so index i means the same thing in both
        /// instances.
        /// </summary>
        public Boolean[] AssociazioneSms;
        public Boolean[] AssociazioneFonia;
        /// <summary>
        /// Each of the four entries starts as NESSUNO.
        /// </summary>
        public AUDIO_INGRESSI[] AudioIngressi;
        public Boolean AccessoRemoto;
        public Boolean Clip_Telecomando1;
        public Boolean Clip_Telecomando2;
        public Boolean AJammerSms;
        public Boolean AJammerFonia;

        public PhoneNumber()
        {
            Numero = "";
            AssociazioneSms = new Boolean[8];
            AssociazioneFonia = new Boolean[4];
            AudioIngressi = new AUDIO_INGRESSI[4];
            for (int i = 0; i < AudioIngressi.Length; i++)
            {
                AudioIngressi[i] = AUDIO_INGRESSI.NESSUNO;
            }
            // Remote access is the only flag that starts enabled.
            AccessoRemoto = true;
            Clip_Telecomando1 = false;
            Clip_Telecomando2 = false;
            AJammerFonia = false;
            AJammerSms = false;
        }


        /// <summary>
        /// Copies element by element into pn_dest's existing arrays instead of sharing references,
        /// so later changes to this instance's arrays do not reach pn_dest. pn_dest must be
        /// non-null, with arrays at least as long as this one's.
        /// </summary>
        public void CopyTo(PhoneNumber pn_dest)
        {
            pn_dest.Numero = this.Numero;

            for (int i = 0; i < this.AssociazioneSms.Length; i++)
            {
                pn_dest.AssociazioneSms[i] = this.AssociazioneSms[i];
            }

            for (int i = 0; i < this.AssociazioneFonia.Length; i++)
            {
                pn_dest.AssociazioneFonia[i] = this.AssociazioneFonia[i];
            }

            for (int i = 0; i < this.AudioIngressi.Length; i++)
            {
                pn_dest.AudioIngressi[i] = this.AudioIngressi[i];
            }

            pn_dest.AccessoRemoto = this.AccessoRemoto;
            pn_dest.Clip_Telecomando1 = this.Clip_Telecomando1;
            pn_dest.Clip_Telecomando2 = this.Clip_Telecomando2;
            pn_dest.AJammerSms = AJammerSms;
            pn_dest.AJammerFonia = AJammerFonia;
        }

        /// <summary>
        /// Returns false at the first field that differs. The Numero comparison is ordinal and
        /// case-sensitive, and it needs this.Numero to be non-null.
        /// </summary>
        public Boolean Equals(PhoneNumber pn)
        {
            if (!this.Numero.Equals(pn.Numero)) { return false; }
            
            for (int i = 0; i < this.AssociazioneFonia.Length; i++)
            {
                if (this.AssociazioneFonia[i] != pn.AssociazioneFonia[i]) { return false; }
            }

            for (int i = 0; i < this.AssociazioneSms.Length; i++)
            {
                if (this.AssociazioneSms[i] != pn.AssociazioneSms[i]) { return false; }
            }

            for (int i = 0; i < this.AudioIngressi.Length; i++)
            {
                if (this.AudioIngressi[i] != pn.AudioIngressi[i]) { return false; }
            }

            if (this.AccessoRemoto != pn.AccessoRemoto) { return false; }
            if (this.Clip_Telecomando1 != pn.Clip_Telecomando1) { return false; }
            if (this.Clip_Telecomando2 != pn.Clip_Telecomando2) { return false; }
            if (this.AJammerFonia != pn.AJammerFonia) { return false; }
            if (this.AJammerSms != pn.AJammerSms) { return false; }

            return true;

        }
    }

 
}
