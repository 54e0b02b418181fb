/*
 * Declares the operations every standardizer action exposes to C# code: property-change listener
 * registration, identity and state queries, activation, license setup, cloning, and standardize,
 * which returns the Changes for one molecule. AbstractStandardizerAction implements each member by
 * forwarding it to Java.
 */
namespace evtarix.standardizer
{
    using java.beans;
    using java.lang;
    
    public interface StandardizerAction
    {

        void addPropertyChangeListener(java.beans.PropertyChangeListener pcl);

        void addPropertyChangeListener(string str, java.beans.PropertyChangeListener pcl);

        StandardizerAction cloneItem();

        StandardizerActionDescriptor getDescriptor();

        string getID();

        bool isActive();

        bool isAvailable();

        bool isValid();

        void removePropertyChangeListener(string str, java.beans.PropertyChangeListener pcl);

        void removePropertyChangeListener(java.beans.PropertyChangeListener pcl);

        void setActive(bool b);

        void setLicenseEnvironment(string str);

        evtarix.standardizer.Changes standardize(evtarix.struc.Molecule m);
    }
}
