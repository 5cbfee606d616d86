namespace Pelvevel
{
    /// <summary>
    /// Role of a KNX device given by its physical address (see KNXPhysicalAddress.GetPhysicalAddressAttributes).
    /// </summary>
    public enum KNXPhysicalAddressAttributes
    {
        NotAllowed,
        BackboneCoupler,
        LineCoupler,
        AreaMainLineDevice,
        Coupler,
        RegularDeviceOrLineRepeater
    }
}
