/// <summary>
/// Zone kinds None, Interstitial and V4VC, with integer values 0 to 2.
/// </summary>
public enum ADCVideoZoneType
{
	None = 0,
	Interstitial = 1,
	V4VC = 2
}
