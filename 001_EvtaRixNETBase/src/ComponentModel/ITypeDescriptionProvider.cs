using System;
using System.ComponentModel;

namespace EvtaRix.NET.Base.ComponentModel
{
    /// <summary>
    /// Provides type description of a type.
    /// </summary>
    public interface ITypeDescriptionProvider
    {
        /// <summary>
        /// Gets the original type that this description provider describes.
        /// </summary>
        Type OriginalType { get; }

        /// <summary>
        /// Gets the class name of the described type.
        /// </summary>
        String ClassName { get; }

        /// <summary>
        /// Gets the corresponding component name of the described type.
        /// </summary>
        String ComponentName { get; }

        /// <summary>
        /// Gets the event by its name.
        /// </summary>
        /// <param name="name">Name of the event.</param>
        /// <returns>Event with the given name.</returns>
        EventDescriptor GetEvent(String name);

        /// <summary>
        /// Gets the property by its name.
        /// </summary>
        /// <param name="name">Name of the property.</param>
        /// <returns>Property with the given name.</returns>
        PropertyDescriptor GetProperty(String name);
        #region Methods

        /// <summary>
        /// Returns the describing attributes of the item.
        /// </summary>
        /// <returns>Attributes of the described item.</returns>
        AttributeCollection GetAttributes();

        /// <summary>
        /// Returns the events of the item.
        /// </summary>
        /// <returns>Events of the item.</returns>
        EventDescriptorCollection GetEvents();

        /// <summary>
        /// Returns the properties of the described item.
        /// </summary>
        /// <returns>Properties of the item.</returns>
        PropertyDescriptorCollection GetProperties();

        #endregion
    }

    /// <summary>
    /// Handles the events of the property definition event.
    /// </summary>
    /// <param name="sender">Object that raised the event.</param>
    /// <param name="e">A <see cref="PropertyDefinitionEventArgs" /> that contains the event data.</param>
    public delegate void PropertyDefinitionEventHandler(object sender, PropertyDefinitionEventArgs e);
}
