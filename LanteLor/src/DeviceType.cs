namespace LanteLor
{
	/// <summary>
	/// Model of the device a programming is for: the "ver" of a programming file's data.
	/// </summary>
	public enum DEVICE_TYPE
	{
		MULTIVOX_GSM = 0,
		/// <summary>
		/// Hands-free model.
		/// </summary>
		MULTIVOX_VV = 1
	}
}
