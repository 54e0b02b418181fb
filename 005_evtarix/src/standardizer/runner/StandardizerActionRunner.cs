/*
 * Declares the runner operations that BasicStandardizerRunner implements: listener registration,
 * configuration or reader setup, molecule and target-group input, the standardize and
 * standardizeAndWait entry points, cancel, and progress queries. The three list results are typed
 * as List of object, so this contract does not fix their element types.
 */
namespace evtarix.standardizer.runner
{
    using System;
    using evtarix.struc;
    using java.lang;
    using java.util;
    
    public interface StandardizerActionRunner
    {

        void addPropertyChangeListener(java.beans.PropertyChangeListener pcl);

        void addPropertyChangeListener(string str, java.beans.PropertyChangeListener pcl);

        void cancel();

        java.util.List<object> getAppliedActions();

        java.util.List<object> getChanges();

        evtarix.standardizer.configuration.StandardizerConfiguration getConfiguration();

        int getCurrent();

        string getCurrentActionName();

        int getProgessLength();

        bool isRunning();

        void setConfiguration(evtarix.standardizer.configuration.StandardizerConfiguration sc);

        void setConfigurationReader(evtarix.standardizer.configuration.reader.StandardizerConfigurationReader scr);

        void setIgnoreConfigurationErrors(bool b);

        void setLicenseEnvironment(string str);

        void setMolecule(evtarix.struc.Molecule m);
        
        void setTargetGroup(string str);

        void setTargetGroups(params System.String[] strarr);

        void standardize();

        java.util.List<object> standardizeAndWait();
    }
}
