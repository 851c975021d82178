namespace Galrolia.Core.Helpers
{
    /// <summary>Adds a <see cref="Contact"/> to the device's contacts; each platform opens its own contacts screen.</summary>
    public abstract class BaseContactUtils
    {
        public abstract void CreateNewContact(Contact contact);
    }
}
