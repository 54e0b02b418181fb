namespace java.awt
{
    // The java.awt interfaces that the proxies implement or return, with the members that are called on them.

    public interface Graphics
    {
    }

    public interface Graphics2D : Graphics
    {
    }

    public interface Shape
    {
    }

    public interface LayoutManager
    {
    }
}

namespace java.awt.@event
{
    public interface ActionListener : java.util.EventListener
    {
    }

    public interface ContainerListener : java.util.EventListener
    {
    }

    public interface FocusListener : java.util.EventListener
    {
    }

    public interface WindowListener : java.util.EventListener
    {
    }

    public interface WindowStateListener : java.util.EventListener
    {
    }

    public interface WindowFocusListener : java.util.EventListener
    {
    }

    /// <summary>
    /// The .NET owner that a Java window-focus listener proxy hands the focus changes to.
    /// </summary>
    public interface IWindowFocusListener
    {
        void OnWindowGainedFocus();
        void OnWindowLostFocus();
    }
}

namespace java.awt.peer
{
    public interface ComponentPeer
    {
    }

    public interface WindowPeer : ComponentPeer
    {
    }
}

namespace java.awt.image
{
    public interface RenderedImage
    {
    }
}

namespace java.beans
{
    public interface PropertyChangeListener : java.util.EventListener
    {
    }
}

namespace javax.swing
{
    public interface Icon
    {
    }

    public interface ComboBoxModel
    {
    }

    public interface Action : java.awt.@event.ActionListener
    {
    }
}

namespace javax.swing.border
{
    public interface Border
    {
    }
}

namespace javax.swing.@event
{
    public interface ChangeListener : java.util.EventListener
    {
    }
}

namespace javax.accessibility
{
    public interface Accessible
    {
    }
}
