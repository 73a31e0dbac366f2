using UnityEngine;

public class ADCVideoZone
{
    public ADCVideoZoneType zoneType; // type of zone
    public string zoneId = string.Empty; // optional, defaults to string.Empty (no value)

    public ADCVideoZone(string newZoneId, ADCVideoZoneType newVideoZoneType)
    {
        // The only constructor always overwrites the empty default, even with null.
        zoneId = newZoneId;
        zoneType = newVideoZoneType;
    }
}
