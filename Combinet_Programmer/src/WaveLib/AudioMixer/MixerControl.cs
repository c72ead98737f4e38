using System;

namespace WaveLib.AudioMixer
{
	/// <summary>
	/// Type of a mixer control (winmm MIXERCONTROL_CONTROLTYPE); MixerControls only compares them.
	/// </summary>
	public enum MIXERCONTROL_CONTROLTYPE
	{
	}

	/// <summary>
	/// A control of a mixer line, as MixerControls keeps them.
	/// </summary>
	public class MixerControl
	{
		public int Id;
		public string Name;
		public MIXERCONTROL_CONTROLTYPE Type;
		/// <summary>
		/// The mixer line the control belongs to.
		/// </summary>
		public object Line;
	}
}
