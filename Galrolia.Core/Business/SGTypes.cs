namespace Galrolia.Core.Business
{
    /// <summary>Types shared by the screens (the e-mailed receipt screen imports it statically).</summary>
    public static partial class SGTypes
    {
    }
}
