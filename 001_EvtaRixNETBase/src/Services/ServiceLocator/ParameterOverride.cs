/*
 * A plain holder for a constructor parameter name and value. The Unity-based locator turns it into
 * Unity's own ParameterOverride when it resolves a service.
 */
namespace EvtaRix.NET.Base.Services.ServiceLocator
{
    public class ParameterOverride
    {
        public ParameterOverride()
        {
        }

        public ParameterOverride(string parameterName, object parameterValue)
            : this()
        {
            this.ParameterName = parameterName;
            this.ParameterValue = parameterValue;
        }

        public string ParameterName { get; set; }
        public object ParameterValue { get; set; }
    }
}
