using System;

namespace Combinet_Programmer
{
    /// <summary>
    /// Rappresenta il numero di telefono di una delle memorie telefoniche
    /// </summary>
    public class PhoneNumber
    {
        public String Numero;
        /// <summary>
        /// SMS on inputs 1-4, low battery, low credit, SIM expiry.
        /// </summary>
        public Boolean[] AssociazioneSms;
        /// <summary>
        /// Voice call on inputs 1-4, low battery.
        /// </summary>
        public Boolean[] AssociazioneFonia;
        public Boolean AccessoRemoto;
        public Boolean AJammerSms;
        public Boolean AJammerFonia;

        public PhoneNumber()
        {
            Numero = "";
            AssociazioneSms = new Boolean[7];
            AssociazioneFonia = new Boolean[5];
        }

        /// <summary>
        /// Copies into the destination's own arrays.
        /// </summary>
        public void CopyTo(PhoneNumber pn_dest)
        {
            pn_dest.Numero = this.Numero;
            this.AssociazioneSms.CopyTo(pn_dest.AssociazioneSms, 0);
            this.AssociazioneFonia.CopyTo(pn_dest.AssociazioneFonia, 0);
            pn_dest.AccessoRemoto = this.AccessoRemoto;
            pn_dest.AJammerSms = this.AJammerSms;
            pn_dest.AJammerFonia = this.AJammerFonia;
        }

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

            if (this.AccessoRemoto != pn.AccessoRemoto) { return false; }
            if (this.AJammerFonia != pn.AJammerFonia) { return false; }
            if (this.AJammerSms != pn.AJammerSms) { return false; }

            return true;
        }
    }
}
