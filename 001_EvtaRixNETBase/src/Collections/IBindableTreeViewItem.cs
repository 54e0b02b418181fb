using System.ComponentModel;

namespace EvtaRix.NET.Base.Collections
{
    /// <summary>
    /// This is a base interface of the bindable items of a TreeView component.
    /// </summary>
    public interface IBindableTreeViewItem :
        INotifyPropertyChanged
    {
        /// <summary>
        /// Gets or sets the parent item of this item.
        /// </summary>
        /// <value>Parent item.</value>
        IBindableTreeViewItem Parent { get; set; }

        /// <summary>
        /// Gets or sets the image index of this item.
        /// </summary>
        /// <value>Image index of this item.</value>
        int ImageIndex { get; set; }

        /// <summary>
        /// Gets or sets whether this item is visible or not.
        /// </summary>
        /// <value>True if item is visible, false otherwise.</value>
        bool Visible { get; set; }

        /// <summary>
        /// Gets or sets whether this item is expanded or not.
        /// </summary>
        /// <value>True if item is expanded, false otherwise.</value>
        bool Expanded { get; set; }

        /// <summary>
        /// Gets or sets whether this item is selected or not.
        /// </summary>
        /// <value>True if item is selected, false otherwise.</value>
        bool Selected { get; set; }

    }
}
