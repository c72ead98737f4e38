/*
 * Keeps mixer controls in an untyped list, looks them up by control type or position, and removes
 * either the exact object or the first entry matching its Id, Name and Line.
 */
using System;
using System.Collections;

namespace WaveLib.AudioMixer
{
	public class MixerControls : CollectionBase
	{
		public MixerControls()
		{
		}

		// Get control by type.
		public MixerControl GetControlByType(MIXERCONTROL_CONTROLTYPE type)
		{
			// Stops at the first match, so a later control of the same type is never returned; an
			// empty list gives null.
			foreach (MixerControl mc in InnerList)
			{
				if (mc.Type == type)
					return mc;
			}

			return null;
		}

		public MixerControl GetControlByIndex(int index) 
		{
			return this[index];
		}

		public void Add(MixerControl mixerControl) 
		{
            InnerList.Add(mixerControl);
		}

		public void Remove(MixerControl mixerControl) 
		{
            // Tries Equals first; otherwise a separately built control with equal Id, Name and
            // Line still removes the stored one.
            if (InnerList.Contains(mixerControl))
                InnerList.Remove(mixerControl);
            else
            {
                MixerControl found = null;

                foreach (MixerControl item in InnerList)
                {
                    if (item.Id == mixerControl.Id && item.Name == mixerControl.Name && item.Line == mixerControl.Line)
                    {
                        found = item;
                        break;
                    }
                }

                if (found != null)
                    InnerList.Remove(found);
            }
		}

        public MixerControl this[int index]
        {
            get
            {
                // Out-of-range gives null instead of throwing: index 3 on three controls returns
                // null.
                if (index >= InnerList.Count || index < 0)
                {
                    return null;
                }

                return (MixerControl)InnerList[index];
            }
        }
    }
}
