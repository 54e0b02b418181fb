/*
 * Collects string constants for the services subsystem. Two are property keys, one for a
 * configuration path and one for a dialog provider class name. The rest are defaults: class names
 * for the descriptor reader, writer, dialog provider and editor provider, the path of the bundled
 * configuration resource, and the file name of the user's configuration.
 */
namespace evtarix.marvin.services
{
    public class ServiceDescriptorTools
    {
        /// <summary>
        /// The two property keys are dotted names in the services namespace, separate from the
        /// default values below.
        /// </summary>
        public const string SERVICE_CONFIGURATION_PATH_PROPERTY_KEY = "evtarix.marvin.services.ServiceConfigurationPath";
        public const string SERVICE_DIALOG_PROVIDER_CLASS_NAME_PROPERTY_KEY = "evtarix.marvin.services.ServiceDialogProvider";
        public const string DEFAULT_SERVICE_DESCRIPTOR_READER_CLASSNAME = "evtarix.marvin.services.config.XMLBasedServiceDescriptorReader";
        public const string DEFAULT_SERVICE_DESCRIPTOR_WRITER_CLASSNAME = "evtarix.marvin.services.config.XMLBasedServiceDescriptorWriter";
        public const string DEFAULT_SERVICE_DIALOG_PROVIDER_CLASSNAME = "evtarix.marvin.sketch.swing.modules.services.SketchBasedServiceDialogProvider";
        public const string DEFAULT_SERVICE_DESCRIPTOR_EDITOR_PROVIDER_CLASSNAME = "evtarix.marvin.services.ui.XMLBasedServiceDescriptorEditorProvider";
        public const string DEFAULT_SERVICE_CONFIGURATION_PATH = "/evtarix/marvin/services/config/resources/default.xml";
        public const string DEFAULT_USER_SERVICE_CONFIGURATION_FILENAME = "servicesconfig.xml";
    }
}
