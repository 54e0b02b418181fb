/*
 * Exposes Java-side calculation request and result objects to .NET, and routes string requests
 * from the desktop layer to chemistry backend services. Each Java wrapper member passes its own
 * reflection handle, MethodBase.GetCurrentMethod(), to base-class JNI helpers, so the member's
 * name and parameter types are what the helper receives. List getters instead go through a private
 * helper that asks for an ArrayList and wraps it. BackendServiceRegistry builds static services,
 * most wrapped in a BackendServiceHandler that turns any exception into a serialized status-500
 * response. The structure-checker service shows the request path: string to DTO, DTO to Java
 * request, DefaultChemicalService call, then a converted response string.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace com.evtarix.marvin.service.calculation.pka
{
    /// <summary>
    /// Mirrors a Java pKa result object. The class declares no fields, so every value lives only in
    /// the Java object and each accessor forwards to the JNI base.
    /// </summary>
    public class PKAResult : java.lang.Object
    {
        /// <summary>
        /// Passes the constructor's own reflection handle and an empty argument array to the base.
        /// The JNIObjRef overload below takes an existing Java reference instead of a method
        /// handle.
        /// </summary>
        public PKAResult() : base(System.Reflection.MethodBase.GetCurrentMethod(), Array.Empty<object>()) { }
        protected internal PKAResult(java.JNI.JNIObjRef objRef) : base(objRef) { }

        /// <summary>
        /// The argument array holds the parameters in declaration order, matching the MethodBase
        /// passed with it.
        /// </summary>
        public void setPkaValuesByAtom(java.util.List<DoubleAtomEntry> doubleAtomEntry)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{doubleAtomEntry});
        }
        /// <summary>
        /// By-atom getters use CallMethodWithListResult rather than CallMethod&lt;T&gt;, so the
        /// result comes back as an ArrayListWrapper around the Java list.
        /// </summary>
        public java.util.List<DoubleAtomEntry> getPkaValuesByAtom()
        {
            return CallMethodWithListResult(System.Reflection.MethodBase.GetCurrentMethod());
        }
        public void setBasicValuesByAtom(java.util.List<DoubleAtomEntry> doubleAtomEntry)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{doubleAtomEntry});
        }
        public java.util.List<DoubleAtomEntry> getBasicValuesByAtom()
        {
            return CallMethodWithListResult(System.Reflection.MethodBase.GetCurrentMethod());
        }
        public void setAcidicValuesByAtom(java.util.List<DoubleAtomEntry> doubleAtomEntry)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{doubleAtomEntry});
        }
        public java.util.List<DoubleAtomEntry> getAcidicValuesByAtom()
        {
            return CallMethodWithListResult(System.Reflection.MethodBase.GetCurrentMethod());
        }
        public void setMaxBasicValue(java.lang.Double value)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{value});
        }
        public java.lang.Double getMaxBasicValue()
        {
            return base.CallMethod<java.lang.Double>(System.Reflection.MethodBase.GetCurrentMethod(), Array.Empty<object>());
        }
        public void setMinAcidicValue(java.lang.Double value)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{value});
        }
        public java.lang.Double getMinAcidicValue()
        {
            return base.CallMethod<java.lang.Double>(System.Reflection.MethodBase.GetCurrentMethod(), Array.Empty<object>());
        }
        /// <summary>
        /// Takes the caller's MethodBase as a parameter. Calling GetCurrentMethod() here would name
        /// this private helper rather than the getter, which is why each getter passes its own
        /// handle in.
        /// </summary>
        private java.util.List<DoubleAtomEntry> CallMethodWithListResult(MethodBase methodBase)
        {
            // The single argument sent is JVMSignature.MethodReturningList, not a value from the
            // caller. The JavaObject handle of the ArrayList result is then wrapped in an
            // ArrayListWrapper typed to DoubleAtomEntry.
            return new EvtaRix.Marvin.Desktop.Service.Jni.Util.ArrayListWrapper<DoubleAtomEntry>(base.JNI.CallMethod<java.util.ArrayList<DoubleAtomEntry>>(base.JavaClass, base.JavaObject, methodBase, new object[]{EvtaRix.Marvin.Desktop.Service.Jni.Util.JVMSignature.MethodReturningList}).JavaObject);
        }
    }
}

namespace com.evtarix.marvin.service.calculation.pka
{
    /// <summary>
    /// Mirrors a Java pKa request. It holds a types string, a temperature, a micro flag, lower and
    /// upper pKa limits and a Prefix, each reached through a getter and setter pair on the Java
    /// object.
    /// </summary>
    public class PKARequest : java.lang.Object
    {
        public PKARequest() : base(System.Reflection.MethodBase.GetCurrentMethod(), Array.Empty<object>()) { }
        protected internal PKARequest(java.JNI.JNIObjRef objRef) : base(objRef) { }

        public void setTypes(java.lang.String types)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{types});
        }
        public java.lang.String getTypes()
        {
            return base.CallMethod<java.lang.String>(System.Reflection.MethodBase.GetCurrentMethod(), Array.Empty<object>());
        }
        public void setTemperature(java.lang.Double temperature)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{temperature});
        }
        public java.lang.Double getTemperature()
        {
            return base.CallMethod<java.lang.Double>(System.Reflection.MethodBase.GetCurrentMethod(), Array.Empty<object>());
        }
        /// <summary>
        /// The getter is named isMicro, not getMicro, following Java bean naming for booleans, and
        /// the reflection handle passed to the base carries that name.
        /// </summary>
        public void setMicro(bool micro)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{micro});
        }
        public bool isMicro()
        {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), Array.Empty<object>());
        }
        public void setPKaLowerLimit(java.lang.Double pKaLowerLimit)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{pKaLowerLimit});
        }
        public java.lang.Double getPKaLowerLimit()
        {
            return base.CallMethod<java.lang.Double>(System.Reflection.MethodBase.GetCurrentMethod(), Array.Empty<object>());
        }
        public void setPKaUpperLimit(java.lang.Double pKaUpperLimit)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{pKaUpperLimit});
        }
        public java.lang.Double getPKaUpperLimit()
        {
            return base.CallMethod<java.lang.Double>(System.Reflection.MethodBase.GetCurrentMethod(), Array.Empty<object>());
        }
        /// <summary>
        /// Takes the Prefix wrapper, not a PrefixValues number. Obtain one through Prefix.STATIC,
        /// Prefix.DYNAMIC or Prefix.values().
        /// </summary>
        public void setPrefix(PKARequest.Prefix prefix)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{prefix});
        }
        public PKARequest.Prefix getPrefix()
        {
            return base.CallMethod<PKARequest.Prefix>(System.Reflection.MethodBase.GetCurrentMethod(), Array.Empty<object>());
        }
        /// <summary>
        /// Wraps a Java enum. Both constructors are protected internal, so code outside this
        /// assembly gets instances from values() or the static properties.
        /// </summary>
        public class Prefix : java.lang.Enum
        {
            protected internal Prefix() : base(System.Reflection.MethodBase.GetCurrentMethod(), Array.Empty<object>()) { }
            protected internal Prefix(java.JNI.JNIObjRef objRef) : base(objRef) { }

            /// <summary>
            /// Has no Java instance to call on, so it uses JavaNativeInterface.CallStaticMethod
            /// rather than a base instance helper, and returns an array of wrappers.
            /// </summary>
            public static PKARequest.Prefix[] values()
            {
                return java.JNI.JavaNativeInterface.CallStaticMethod<PKARequest.Prefix[]>(System.Reflection.MethodBase.GetCurrentMethod(), Array.Empty<object>());
            }
            /// <summary>
            /// Inside this getter, GetCurrentMethod yields the accessor get_STATIC, so the property
            /// name identifies the constant. GetEnumValue also receives PrefixValues as a type
            /// parameter.
            /// </summary>
            public static PKARequest.Prefix STATIC
            {
                get
                {
                    return java.lang.Enum.GetEnumValue<PKARequest.Prefix, PKARequest.PrefixValues>(System.Reflection.MethodBase.GetCurrentMethod());
                }
            }
            public static PKARequest.Prefix DYNAMIC
            {
                get
                {
                    return java.lang.Enum.GetEnumValue<PKARequest.Prefix, PKARequest.PrefixValues>(System.Reflection.MethodBase.GetCurrentMethod());
                }
            }
        }
        /// <summary>
        /// Numbers the same two names 0 and 1, in the same order as the Prefix properties.
        /// GetEnumValue is given this enum together with Prefix, so keep its names in step with
        /// those properties.
        /// </summary>
        public enum PrefixValues
        {
            STATIC = 0,
            DYNAMIC = 1
        }
    }
}

namespace com.evtarix.marvin.service.calculation.partialelementalanalysis
{
    /// <summary>
    /// Only the two constructors are declared, so no request settings can be read or written
    /// through this wrapper.
    /// </summary>
    public class PartialElementalAnalysisRequest : java.lang.Object
    {
        public PartialElementalAnalysisRequest() : base(System.Reflection.MethodBase.GetCurrentMethod(), Array.Empty<object>()) { }
        protected internal PartialElementalAnalysisRequest(java.JNI.JNIObjRef objRef) : base(objRef) { }
    }
}

namespace com.evtarix.marvin.service.calculation.partialelementalanalysis
{
    /// <summary>
    /// Mirrors a Java elemental-analysis result. Atom count, charge and radical are boxed
    /// java.lang.Integer, the masses are java.lang.Double, the formula is a string, and there is
    /// isotope data alongside.
    /// </summary>
    public class PartialElementalAnalysisResult : java.lang.Object
    {
        public PartialElementalAnalysisResult() : base(System.Reflection.MethodBase.GetCurrentMethod(), Array.Empty<object>()) { }
        protected internal PartialElementalAnalysisResult(java.JNI.JNIObjRef objRef) : base(objRef) { }

        public void setAtomCount(java.lang.Integer atomCount)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{atomCount});
        }
        public java.lang.Integer getAtomCount()
        {
            return base.CallMethod<java.lang.Integer>(System.Reflection.MethodBase.GetCurrentMethod(), Array.Empty<object>());
        }
        public void setMass(java.lang.Double mass)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{mass});
        }
        public java.lang.Double getMass()
        {
            return base.CallMethod<java.lang.Double>(System.Reflection.MethodBase.GetCurrentMethod(), Array.Empty<object>());
        }
        public void setExactMass(java.lang.Double exactMass)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{exactMass});
        }
        public java.lang.Double getExactMass()
        {
            return base.CallMethod<java.lang.Double>(System.Reflection.MethodBase.GetCurrentMethod(), Array.Empty<object>());
        }
        public void setFormula(java.lang.String formula)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{formula});
        }
        public java.lang.String getFormula()
        {
            return base.CallMethod<java.lang.String>(System.Reflection.MethodBase.GetCurrentMethod(), Array.Empty<object>());
        }
        public void setCharge(java.lang.Integer charge)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{charge});
        }
        public java.lang.Integer getCharge()
        {
            return base.CallMethod<java.lang.Integer>(System.Reflection.MethodBase.GetCurrentMethod(), Array.Empty<object>());
        }
        public void setRadical(java.lang.Integer radical)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{radical});
        }
        public java.lang.Integer getRadical()
        {
            return base.CallMethod<java.lang.Integer>(System.Reflection.MethodBase.GetCurrentMethod(), Array.Empty<object>());
        }
        /// <summary>
        /// Each element of the outer list is itself a list of BigDecimal.
        /// </summary>
        public void setIsotopeDistribution(java.util.List<java.util.List<java.math.BigDecimal>> isotopeDistribution)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{isotopeDistribution});
        }
        public java.util.List<java.util.List<java.math.BigDecimal>> getIsotopeDistribution()
        {
            return CallMethodWithListResult(System.Reflection.MethodBase.GetCurrentMethod());
        }
        /// <summary>
        /// Follows the same pattern as PKAResult's helper. Here the JNI call asks for an ArrayList
        /// of ArrayList of BigDecimal, while the wrapper declares its element type as
        /// java.util.List of BigDecimal.
        /// </summary>
        private java.util.List<java.util.List<java.math.BigDecimal>> CallMethodWithListResult(MethodBase methodBase)
        {
            return new EvtaRix.Marvin.Desktop.Service.Jni.Util.ArrayListWrapper<java.util.List<java.math.BigDecimal>>(base.JNI.CallMethod<java.util.ArrayList<java.util.ArrayList<java.math.BigDecimal>>>(base.JavaClass, base.JavaObject, methodBase, new object[]{EvtaRix.Marvin.Desktop.Service.Jni.Util.JVMSignature.MethodReturningList}).JavaObject);
        }
        /// <summary>
        /// Returns the Java map through plain CallMethod, without the list helper. Keys are
        /// FormulaAtom wrappers and values are BigDecimal.
        /// </summary>
        public java.util.Map<com.evtarix.calculations.elemanal.formula.FormulaAtom , java.math.BigDecimal> getIsotopeComposition()
        {
            return base.CallMethod<java.util.Map<com.evtarix.calculations.elemanal.formula.FormulaAtom , java.math.BigDecimal>>(System.Reflection.MethodBase.GetCurrentMethod(), Array.Empty<object>());
        }
        public void setIsotopeComposition(java.util.Map<com.evtarix.calculations.elemanal.formula.FormulaAtom , java.math.BigDecimal> isotopeComposition)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{isotopeComposition});
        }
    }
}

namespace com.evtarix.marvin.service.calculation.logp
{
    /// <summary>
    /// Mirrors a Java logP request: a LogPMethod choice and an atom-increments flag.
    /// </summary>
    public class LogPRequest : java.lang.Object
    {
        public LogPRequest() : base(System.Reflection.MethodBase.GetCurrentMethod(), Array.Empty<object>()) { }
        protected internal LogPRequest(java.JNI.JNIObjRef objRef) : base(objRef) { }

        /// <summary>
        /// global:: is required here. Inside namespace com.evtarix.marvin..., a bare evtarix would
        /// resolve to com.evtarix before the root namespace evtarix.
        /// </summary>
        public global::evtarix.marvin.calculations.LogPMethod getMethod()
        {
            return base.CallMethod<global::evtarix.marvin.calculations.LogPMethod>(System.Reflection.MethodBase.GetCurrentMethod(), Array.Empty<object>());
        }
        public void setMethod(global::evtarix.marvin.calculations.LogPMethod method)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{method});
        }
        public bool isAtomIncrements()
        {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), Array.Empty<object>());
        }
        public void setAtomIncrements(bool atomIncrements)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{atomIncrements});
        }
    }
}

namespace com.evtarix.marvin.service.calculation.logp
{
    /// <summary>
    /// Mirrors a Java logP result: one overall value plus per-atom entries.
    /// </summary>
    public class LogPResult : java.lang.Object
    {
        public LogPResult() : base(System.Reflection.MethodBase.GetCurrentMethod(), Array.Empty<object>()) { }
        protected internal LogPResult(java.JNI.JNIObjRef objRef) : base(objRef) { }

        public void setLogP(java.lang.Double value)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{value});
        }
        public java.lang.Double getLogP()
        {
            return base.CallMethod<java.lang.Double>(System.Reflection.MethodBase.GetCurrentMethod(), Array.Empty<object>());
        }
        public void setLogPByAtom(java.util.List<DoubleAtomEntry> logpByAtom)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{logpByAtom});
        }
        /// <summary>
        /// Unlike PKAResult's by-atom getters, this one calls
        /// CallMethod&lt;java.util.List&lt;...&gt;&gt; directly, with no JVMSignature argument and
        /// no ArrayListWrapper.
        /// </summary>
        public java.util.List<DoubleAtomEntry> getLogPByAtom()
        {
            return base.CallMethod<java.util.List<DoubleAtomEntry>>(System.Reflection.MethodBase.GetCurrentMethod(), Array.Empty<object>());
        }
    }
}

namespace EvtaRix.Marvin.Desktop.Service
{
    /// <summary>
    /// Wraps another IBackendService so that a failure inside it reaches the caller as a serialized
    /// error response instead of an exception. It is COM-visible with an AutoDual class interface,
    /// so COM clients bind directly to its public members HostObjectName and Handle.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public class BackendServiceHandler : IBackendService
    {
        /// <summary>
        /// The inner service. Its HostObjectName becomes this wrapper's name and also appears in
        /// every log message.
        /// </summary>
        private readonly IBackendService backendService;
        private readonly EvtaRix.Marvin.Desktop.Core.IJsonConverter jsonConverter;

        public string HostObjectName { get { return backendService.HostObjectName; } }

        /// <summary>
        /// Both arguments are required. A null one throws ArgumentNullException when the handler is
        /// built, not at the first Handle call.
        /// </summary>
        internal BackendServiceHandler(
            IBackendService backendService,
            EvtaRix.Marvin.Desktop.Core.IJsonConverter jsonConverter)
        {
            this.backendService = backendService ?? throw new System.ArgumentNullException(nameof(backendService));
            this.jsonConverter = jsonConverter ?? throw new System.ArgumentNullException(nameof(jsonConverter));
        }

        /// <summary>
        /// On success, returns the inner service's string unchanged. Any exception is logged with
        /// the service name and becomes a status-500 DTO whose Body is the exception type, a colon,
        /// the message, a newline and the stack trace. jsonConverter then serializes that DTO. An
        /// exception thrown by the serializer itself is not caught here.
        /// </summary>
        public string Handle(string request)
        {
            try
            {
                // Logged before the call, so the entry appears even when the inner service then
                // fails.
                log.Debug($"Calling service: {backendService.HostObjectName}");
                return backendService.Handle(request);
            }
            catch (System.Exception ex)
            {
                log.Error($"Service execution failed: {backendService.HostObjectName}", ex);
                return SerializeErrorMessage($"{ex.GetType()}: {ex.Message}\n{ex.StackTrace}");
            }
        }

        /// <summary>
        /// 500 is the only status this class ever builds. Successful responses are never created
        /// here, only passed through as strings.
        /// </summary>
        private EvtaRix.Marvin.Desktop.Service.Dto.ServiceResponseDto CreateErrorResponse(string message)
        {
            return new EvtaRix.Marvin.Desktop.Service.Dto.ServiceResponseDto()
            {
                Status = 500,
                Body = message
            };
        }

        private string SerializeErrorMessage(string message)
        {
            return jsonConverter.Serialize(CreateErrorResponse(message));
        }

        /// <summary>
        /// In this static initializer, GetCurrentMethod returns the type initializer, whose
        /// DeclaringType is BackendServiceHandler, so the logger is named after this class.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}

namespace EvtaRix.Marvin.Desktop.Service
{
    /// <summary>
    /// Holds a fixed set of backend services as static fields. They are built once when the type
    /// initializes and are shared by every registry instance.
    /// </summary>
    internal class BackendServiceRegistry : IBackendServiceRegistry, System.Collections.Generic.IEnumerable<IBackendService>
    {
        /// <summary>
        /// Static initializers run in textual order, so these shared converters must stay above the
        /// service fields. Moved below, they would still be null when the services are constructed,
        /// and the constructors' null checks would throw. That would surface as a
        /// TypeInitializationException on first use of the registry.
        /// </summary>
        static readonly EvtaRix.Marvin.Desktop.Core.IJsonConverter jsonConverter
            = EvtaRix.Marvin.Desktop.Controls.Services.JsonObjectConverter;
        static readonly EvtaRix.Marvin.Desktop.Service.Request.IRequestConverter requestConverter
            = EvtaRix.Marvin.Desktop.Controls.Services.RequestConverter;
        static readonly EvtaRix.Marvin.Desktop.Service.Response.IChemicalServiceResponseConverter responseConverter
            = EvtaRix.Marvin.Desktop.Controls.Services.ChemicalServiceResponseConverter;
        static readonly EvtaRix.Marvin.Desktop.Service.Response.IServiceResponseConverter serviceResponseConverter
            = EvtaRix.Marvin.Desktop.Controls.Services.ServiceResponseConverter;
        static readonly EvtaRix.Marvin.Desktop.Service.Mappers.IPropertyMapper propertyMapper
            = EvtaRix.Marvin.Desktop.Controls.Services.PropertyMapper;


        /// <summary>
        /// Most services are wrapped in a BackendServiceHandler with the same jsonConverter, so
        /// their failures become JSON error bodies. Each service receives only the converters its
        /// own constructor takes.
        /// </summary>
        static readonly BackendServiceHandler cleanService
            = new BackendServiceHandler(new EvtaRix.Marvin.Desktop.Service.Clean.CleanService(
                requestConverter,
                responseConverter,
                propertyMapper), jsonConverter);

        static readonly BackendServiceHandler cleanBatchService
            = new BackendServiceHandler(new EvtaRix.Marvin.Desktop.Service.Clean.CleanBatchService(
                requestConverter,
                responseConverter,
                propertyMapper), jsonConverter);

        static readonly BackendServiceHandler cleanToCoreService
            = new BackendServiceHandler(new EvtaRix.Marvin.Desktop.Service.CleanToCore.CleanToCoreService(
                requestConverter,
                responseConverter,
                propertyMapper), jsonConverter);

        static readonly BackendServiceHandler fix2DAlignmentService
            = new BackendServiceHandler(new EvtaRix.Marvin.Desktop.Service.Fix2DAlignment.Fix2DAlignmentService(
                requestConverter,
                responseConverter,
                propertyMapper), jsonConverter);

        static readonly BackendServiceHandler fix2DAlignmentBatchService
            = new BackendServiceHandler(new EvtaRix.Marvin.Desktop.Service.Fix2DAlignment.Fix2DAlignmentBatchService(
                requestConverter,
                responseConverter,
                propertyMapper), jsonConverter);

        /// <summary>
        /// This is the only service here that also receives serviceResponseConverter.
        /// </summary>
        static readonly BackendServiceHandler licenseService
            = new BackendServiceHandler(new EvtaRix.Marvin.Desktop.Service.License.LicenseService(
                requestConverter,
                responseConverter,
                serviceResponseConverter,
                propertyMapper), jsonConverter);

        static readonly BackendServiceHandler cipStereoService
            = new BackendServiceHandler(new EvtaRix.Marvin.Desktop.Service.CipStereo.CipStereoService(
                requestConverter,
                responseConverter,
                propertyMapper), jsonConverter);

        static readonly BackendServiceHandler aromatizerService
            = new BackendServiceHandler(new EvtaRix.Marvin.Desktop.Service.Aromatize.AromatizerService(
                requestConverter,
                responseConverter,
                propertyMapper), jsonConverter);

        static readonly BackendServiceHandler molConverterService
            = new BackendServiceHandler(new EvtaRix.Marvin.Desktop.Service.MolConverter.MolConverterService(
                requestConverter,
                responseConverter,
                propertyMapper), jsonConverter);

        static readonly BackendServiceHandler molConverterSelectionService
            = new BackendServiceHandler(new EvtaRix.Marvin.Desktop.Service.MolConverter.MolConverterSelectionService(
                requestConverter,
                responseConverter,
                propertyMapper), jsonConverter);

        static readonly BackendServiceHandler hydrogenizerService
            = new BackendServiceHandler(new EvtaRix.Marvin.Desktop.Service.Hydrogenize.HydrogenizerService(
                requestConverter,
                responseConverter,
                propertyMapper), jsonConverter);

        static readonly BackendServiceHandler markushEnumerationService
            = new BackendServiceHandler(new EvtaRix.Marvin.Desktop.Service.Markush.MarkushEnumerationService(
                requestConverter,
                responseConverter,
                propertyMapper), jsonConverter);

        static readonly BackendServiceHandler aggregatedCalculationsService
            = new BackendServiceHandler(new EvtaRix.Marvin.Desktop.Service.AggregatedCalculation.AggregatedCalculationsService(
                requestConverter,
                responseConverter,
                propertyMapper), jsonConverter);

        /// <summary>
        /// Stored as a bare IBackendService without a BackendServiceHandler. An exception from its
        /// Handle therefore reaches the caller directly rather than as a status-500 JSON body.
        /// </summary>
        static readonly IBackendService timeService
            = new EvtaRix.Marvin.Desktop.Service.Time.TimeService();
        
        static readonly BackendServiceHandler searchService = new
            BackendServiceHandler(new EvtaRix.Marvin.Desktop.Service.Search.SearchService(
                requestConverter,
                responseConverter,
                propertyMapper), jsonConverter);

        static readonly BackendServiceHandler iupacNumberingService
        = new BackendServiceHandler(new EvtaRix.Marvin.Desktop.Service.IupacNumbering.IupacNumberingService(
            requestConverter,
            responseConverter,
            propertyMapper), jsonConverter);

        static readonly BackendServiceHandler iupacNamingService
        = new BackendServiceHandler(new EvtaRix.Marvin.Desktop.Service.IupacNaming.IupacNamingService(
            requestConverter,
            responseConverter,
            propertyMapper), jsonConverter);

        /// <summary>
        /// Takes only responseConverter, because its Handle never reads the request string. The
        /// version-info service below is built the same way.
        /// </summary>
        static readonly BackendServiceHandler structureCheckerFixerDescriptorService
            = new BackendServiceHandler(new EvtaRix.Marvin.Desktop.Service.StructureChecker.StructureCheckerFixerDescriptorService(
                responseConverter), jsonConverter);
        
        static readonly BackendServiceHandler structureCheckerFixerService
            = new BackendServiceHandler(new EvtaRix.Marvin.Desktop.Service.StructureChecker.StructureCheckerFixerService(
                requestConverter,
                responseConverter,
                propertyMapper), jsonConverter);

        static readonly BackendServiceHandler nmrPredictorService = new
            BackendServiceHandler(new EvtaRix.Marvin.Desktop.Service.NMRPredictor.NMRPredictorService(
                requestConverter,
                responseConverter,
                propertyMapper), jsonConverter);

        /// <summary>
        /// Receives request and response converters but no property mapper.
        /// </summary>
        static readonly BackendServiceHandler imageConverterService
            = new BackendServiceHandler(new EvtaRix.Marvin.Desktop.Service.ImageConverter.ImageConverterService(
            requestConverter,
            responseConverter), jsonConverter);

        static readonly BackendServiceHandler versionInfoService
            = new BackendServiceHandler(new EvtaRix.Marvin.Desktop.Service.VersionInfo.VersionInfoService(
                responseConverter), jsonConverter);

        /// <summary>
        /// Every enumeration yields the same 22 static instances, in this order. A static field
        /// left out of this list is built but never handed out, so a new service needs a line here
        /// as well as a field.
        /// </summary>
        public System.Collections.Generic.IEnumerator<IBackendService> GetEnumerator()
        {
            yield return cleanService;
            yield return cleanBatchService;
            yield return cleanToCoreService;
            yield return fix2DAlignmentService;
            yield return fix2DAlignmentBatchService;
            yield return licenseService;
            yield return cipStereoService;
            yield return aromatizerService;
            yield return molConverterService;
            yield return molConverterSelectionService;
            yield return hydrogenizerService;
            yield return markushEnumerationService;
            yield return aggregatedCalculationsService;
            yield return timeService;
            yield return searchService;
            yield return iupacNumberingService;
            yield return iupacNamingService;
            yield return structureCheckerFixerDescriptorService;
            yield return structureCheckerFixerService;
            yield return nmrPredictorService;
            yield return imageConverterService;
            yield return versionInfoService;
        }

        /// <summary>
        /// The non-generic IEnumerable forwards to the generic iterator, so both views list the
        /// same services in the same order.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

namespace EvtaRix.Marvin.Desktop.Service
{
    /// <summary>
    /// Hands out the registry through IChemistryService.
    /// </summary>
    internal class ChemistryService : IChemistryService
    {
        public IBackendServiceRegistry BackendServiceRegistry
        {
            get { return backendServiceRegistry; }
        }

        /// <summary>
        /// Static, so every ChemistryService instance returns the same BackendServiceRegistry
        /// object and shares its services.
        /// </summary>
        static readonly BackendServiceRegistry backendServiceRegistry = new BackendServiceRegistry();
    }
}

namespace EvtaRix.Marvin.Desktop.Service
{
    /// <summary>
    /// Returns null instead of an empty registry, so callers of IChemistryService must check for
    /// null before enumerating services.
    /// </summary>
    internal class NoOpChemistryService : IChemistryService
    {
        public IBackendServiceRegistry BackendServiceRegistry
        {
            get { return null; }
        }
    }
}

namespace EvtaRix.Marvin.Desktop.Service.VersionInfo
{
    /// <summary>
    /// Ignores the request string. Each call builds a new Java VersionInfoService, reads its
    /// version info and converts that response to the outgoing string.
    /// </summary>
    internal class VersionInfoService : IBackendService
    {
        private readonly EvtaRix.Marvin.Desktop.Service.Response.IChemicalServiceResponseConverter responseConverter;

        public string HostObjectName
        {
            get
            {
                // The name BackendServiceHandler reports and logs for this service.
                return "versionInfo";
            }
        }

        public VersionInfoService(EvtaRix.Marvin.Desktop.Service.Response.IChemicalServiceResponseConverter responseConverter)
        {
            this.responseConverter = responseConverter ?? throw new System.ArgumentNullException(nameof(responseConverter));
        }

        public string Handle(string request)
        {
            var execResponse = new com.evtarix.marvin.service.VersionInfoService().getVersionInfo();
            return responseConverter.Convert(execResponse);
        }
    }
}

namespace EvtaRix.Marvin.Desktop.Service.Time
{
    /// <summary>
    /// Returns the current UTC time as text and needs no converters. Like BackendServiceHandler, it
    /// is COM-visible with an AutoDual class interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public class TimeService : IBackendService
    {
        public string HostObjectName
        {
            get
            {
                return "time";
            }
        }

        public string Handle(string request)
        {
            var now = System.DateTime.UtcNow;
            now = now.ToUniversalTime();
            // The "s" format gives the sortable pattern yyyy-MM-ddTHH:mm:ss, with no fractional
            // seconds and no zone suffix. The request argument is ignored.
            return now.ToString("s");
        }
    }
}

namespace EvtaRix.Marvin.Desktop.Service.StructureChecker
{
    /// <summary>
    /// Lists the available structure checkers together with their fixers. The request string is
    /// ignored and a new DefaultChemicalService is created on each call.
    /// </summary>
    internal class StructureCheckerFixerDescriptorService : IBackendService
    {
        private readonly EvtaRix.Marvin.Desktop.Service.Response.IChemicalServiceResponseConverter responseConverter;

        public string HostObjectName
        {
            get
            {
                return "listcheckerfixer";
            }
        }

        public StructureCheckerFixerDescriptorService(EvtaRix.Marvin.Desktop.Service.Response.IChemicalServiceResponseConverter responseConverter)
        {
            this.responseConverter = responseConverter ?? throw new System.ArgumentNullException(nameof(responseConverter));
        }

        public string Handle(string request)
        {
            var execResponse = GetServiceResponseFor();
            return responseConverter.Convert(execResponse);
        }

        private com.evtarix.marvin.service.response.ChemicalServiceResponse GetServiceResponseFor()
        {
            var chemicalService = new com.evtarix.marvin.service.DefaultChemicalService();
            return chemicalService.listCheckersWithFixers();
        }
    }
}

namespace EvtaRix.Marvin.Desktop.Service.StructureChecker
{
    /// <summary>
    /// Runs structure checking and fixing for one request. Handle deserializes the string into
    /// StructureCheckerFixerDto, GetServiceResponseFor builds the Java request from it, and the
    /// Java response is converted back to a string.
    /// </summary>
    internal class StructureCheckerFixerService : IBackendService
    {
        private readonly EvtaRix.Marvin.Desktop.Service.Request.IRequestConverter requestConverter;
        private readonly EvtaRix.Marvin.Desktop.Service.Response.IChemicalServiceResponseConverter responseConverter;
        private readonly EvtaRix.Marvin.Desktop.Service.Mappers.IPropertyMapper propertyMapper;

        public string HostObjectName
        {
            get
            {
                return "check-fix";
            }
        }

        public StructureCheckerFixerService(
            EvtaRix.Marvin.Desktop.Service.Request.IRequestConverter requestConverter,
            EvtaRix.Marvin.Desktop.Service.Response.IChemicalServiceResponseConverter responseConverter,
            EvtaRix.Marvin.Desktop.Service.Mappers.IPropertyMapper propertyMapper)
        {
            this.requestConverter = requestConverter ?? throw new System.ArgumentNullException(nameof(requestConverter));
            this.responseConverter = responseConverter ?? throw new System.ArgumentNullException(nameof(responseConverter));
            this.propertyMapper = propertyMapper ?? throw new System.ArgumentNullException(nameof(propertyMapper));
        }

        /// <summary>
        /// The three steps run in this order and depend on each other. Exceptions from any of them
        /// propagate to the caller, which in the registry is a BackendServiceHandler.
        /// </summary>
        public string Handle(string request)
        {
            var dto = requestConverter.Convert<EvtaRix.Marvin.Desktop.Service.StructureChecker.Dto.StructureCheckerFixerDto>(request);
            var execResponse = GetServiceResponseFor(dto);
            return responseConverter.Convert(execResponse);
        }

        private com.evtarix.marvin.service.response.ChemicalServiceResponse GetServiceResponseFor(EvtaRix.Marvin.Desktop.Service.StructureChecker.Dto.StructureCheckerFixerDto dto)
        {
            // Settings and Filter are the two property names handed to the mapper here, and they
            // are exactly the ones this method then fills itself. Settings goes through
            // MapStructureCheckerFixerSettings and Filter through MapWithSetter.
            var request = propertyMapper.Map<EvtaRix.Marvin.Desktop.Service.StructureChecker.Dto.StructureCheckerFixerDto, com.evtarix.marvin.service.structurechecker.request.StructureCheckerFixerRequest>(dto, "Settings", "Filter");
            // dto.Settings must not be null, because MapStructureCheckerFixerSettings iterates it
            // with foreach, which throws NullReferenceException on null. An empty list gives an
            // empty Java list.
            request.setSettings(MapStructureCheckerFixerSettings(dto.Settings));
            // A null Filter skips setFilter, leaving the request's filter as the mapper or Java
            // object left it.
            MapWithSetter<EvtaRix.Marvin.Desktop.Service.StructureChecker.Dto.StructureCheckerFixerDto.StructureCheckerFixerFilter, com.evtarix.marvin.service.structurechecker.dto.StructureCheckerFixerFilter>(dto.Filter, r => request.setFilter(r));
            // A new DefaultChemicalService is created per call, so nothing is shared between
            // requests.
            var chemicalService = new com.evtarix.marvin.service.DefaultChemicalService();
            return chemicalService.checkFix(request);
        }

        /// <summary>
        /// Each DTO entry becomes one Java setting, in list order. Example: with two entries, where
        /// the first has both parts and the second only CheckerSettings, the result has two
        /// settings. The second setting never has setFixerSettings called.
        /// </summary>
        private java.util.List<com.evtarix.marvin.service.structurechecker.dto.StructureCheckerFixerSetting> MapStructureCheckerFixerSettings(System.Collections.Generic.List<EvtaRix.Marvin.Desktop.Service.StructureChecker.Dto.StructureCheckerFixerDto.StructureCheckerFixerSetting> settingsDto)
        {
            var settings = new java.util.ArrayList<com.evtarix.marvin.service.structurechecker.dto.StructureCheckerFixerSetting>();
            foreach (var settingDto in settingsDto)
            {
                var checkerFixerSettings = new com.evtarix.marvin.service.structurechecker.dto.StructureCheckerFixerSetting();
                MapWithSetter<EvtaRix.Marvin.Desktop.Service.StructureChecker.Dto.StructureCheckerFixerDto.StructureCheckerSetting, com.evtarix.marvin.service.structurechecker.dto.StructureCheckerSetting>(
                    settingDto.CheckerSettings,
                    s => checkerFixerSettings.setCheckerSettings(s));
                MapWithSetter<EvtaRix.Marvin.Desktop.Service.StructureChecker.Dto.StructureCheckerFixerDto.StructureFixerSetting, com.evtarix.marvin.service.structurechecker.dto.StructureFixerSetting>(
                    settingDto.FixerSettings,
                    s => checkerFixerSettings.setFixerSettings(s));
                settings.add(checkerFixerSettings);
            }
            return settings;
        }

        /// <summary>
        /// Calls the setter only for a non-null source, so a null nested DTO leaves the Java field
        /// untouched rather than assigning null. TTarget must be a class with a parameterless
        /// constructor.
        /// </summary>
        private void MapWithSetter<TSource, TTarget>(TSource dto, System.Action<TTarget> setter)
            where TTarget : class, new()
        {
            if (dto != null)
            {
                var mapped = propertyMapper.Map<TSource, TTarget>(dto);
                setter(mapped);
            }
        }
    }
}

namespace EvtaRix.Marvin.Desktop.Service.StructureChecker.Dto
{
    /// <summary>
    /// Shape of the incoming check-fix request after requestConverter deserializes it. It holds the
    /// structure text with its input and export formats, a list of checker and fixer pairs, and an
    /// optional filter.
    /// </summary>
    public class StructureCheckerFixerDto
    {
        /// <summary>
        /// Must be non-null for StructureCheckerFixerService. Within each entry, either the checker
        /// part or the fixer part may be null.
        /// </summary>
        public System.Collections.Generic.List<StructureCheckerFixerDto.StructureCheckerFixerSetting> Settings { get; set; } 

        /// <summary>
        /// May be null, in which case no filter is set on the Java request.
        /// </summary>
        public StructureCheckerFixerDto.StructureCheckerFixerFilter Filter { get; set; } 

        public string Structure { get; set; } 

        public string InputFormat { get; set; }

        public string ExportFormat { get; set; }

        public class StructureFixerSetting
        {
            public string DisplayName { get; set; }

            public string FixerClass { get; set; }

            /// <summary>
            /// A fixer carries its own ExportFormat, separate from the top-level ExportFormat of
            /// the request.
            /// </summary>
            public string ExportFormat { get; set; }
        }

        public class StructureCheckerSetting
        {
            public string DisplayName { get; set; }

            public string CheckerClass { get; set; }
        }

        /// <summary>
        /// One pairing of a checker with its fixer. Either member may be null and is then skipped
        /// during mapping.
        /// </summary>
        public class StructureCheckerFixerSetting
        {
            public StructureCheckerFixerDto.StructureFixerSetting FixerSettings { get; set; }

            public StructureCheckerFixerDto.StructureCheckerSetting CheckerSettings { get; set; }
        }

        public class StructureCheckerFixerFilter
        {
            /// <summary>
            /// Both flags default to false in .NET and are mapped by propertyMapper onto the Java
            /// filter.
            /// </summary>
            public bool Untriggered { get; set; }

            public bool Fixed { get; set; }
        }
    }
}
