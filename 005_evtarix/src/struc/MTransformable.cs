namespace evtarix.struc
{
    /// <summary>
    /// Java interface of objects that can be transformed.
    /// </summary>
    public interface MTransformable
    {
    }
}
