namespace java.beans
{
    /// <summary>
    /// The .NET owner that a MarvinPropertyChangeListener hands Java property changes to.
    /// </summary>
    public interface IPropertyChangeEventListener
    {
        void OnPropertyChanged(PropertyChangeEventArgs e);
    }
}
