namespace java.awt.Adaptation
{
    /// <summary>
    /// Works out where a Java component is placed over a WinForms control.
    /// </summary>
    public interface ILocationStrategy
    {
        System.Drawing.Point GetLocation(System.Windows.Forms.Control control, java.awt.Component target);
    }
}
