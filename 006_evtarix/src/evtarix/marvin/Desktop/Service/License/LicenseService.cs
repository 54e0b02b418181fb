/*
 * Checks a license grant for a product. Handle deserializes the JSON into a LicenseDto and maps it
 * onto a Java LicenseGrantRequest. It calls grantLicense on a new Java LicenseService, logs the
 * resulting status and converts the Java response to a string. If the call throws an exception
 * recognized as a license exception, the failure is logged and a 451 response naming the product
 * is built instead. Any other exception propagates to the caller.
 */
using System;
using EvtaRix.Marvin.Desktop.Service.Request;
using EvtaRix.Marvin.Desktop.Service.Response;
using EvtaRix.Marvin.Desktop.Service.Mappers;
using EvtaRix.Marvin.Desktop.Service.License.Dto;
using JavaLicenseGrantRequest = com.evtarix.marvin.service.license.LicenseGrantRequest;
using JavaLicenseService = com.evtarix.marvin.service.license.LicenseService;
using System.Reflection;
using EvtaRix.Marvin.Desktop.Service.Dto;
using log4net;

namespace EvtaRix.Marvin.Desktop.Service.License
{
    internal class LicenseService : IBackendService
    {
        /// <summary>
        /// One log4net logger for the class, named after the declaring type.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public string HostObjectName => "license";

        private readonly IRequestConverter requestConverter;
        private readonly IChemicalServiceResponseConverter chemicalServiceResponseConverter;
        private readonly IServiceResponseConverter serviceResponseConverter;
        private readonly IPropertyMapper propertyMapper;
        /// <summary>
        /// HTTP status 451, Unavailable For Legal Reasons, returned when the license check fails.
        /// </summary>
        private const int HttpUnavailableForLegalReasons = 451;

        public LicenseService
        (
            IRequestConverter requestConverter,
            IChemicalServiceResponseConverter chemicalServiceResponseConverter,
            IServiceResponseConverter serviceResponseConverter,
            IPropertyMapper propertyMapper
        )
        {
            this.requestConverter =
                requestConverter ?? throw new ArgumentNullException(nameof(requestConverter));
            this.chemicalServiceResponseConverter =
                chemicalServiceResponseConverter ?? throw new ArgumentNullException(nameof(chemicalServiceResponseConverter));
            this.serviceResponseConverter =
                serviceResponseConverter ?? throw new ArgumentNullException(nameof(serviceResponseConverter));
            this.propertyMapper = propertyMapper ?? throw new ArgumentNullException(nameof(propertyMapper));
        }

        public string Handle(string json)
        {
            // Deserialization sits outside the try block, so blank or malformed JSON throws to the
            // caller instead of becoming a 451.
            var dto = requestConverter.Convert<LicenseDto>(json);

            try
            {
                log.Debug($"Checking license for product: {dto.Product}");

                return CreateServiceResponse(dto);
            }
            catch (Exception ex) when (IsLicenseException(ex))
            {
                log.Error("There is no sufficient license", ex);

                return CreateUnavailableForLegalReasonsResponse(dto);
            }
        }

        private string CreateServiceResponse(LicenseDto requestDto)
        {
            var response = GetServiceResponseFrom(requestDto);

            log.Debug($"License grant result for {requestDto.Product}: {response.getStatus()}");

            return chemicalServiceResponseConverter.Convert(response);
        }

        private com.evtarix.marvin.service.response.ChemicalServiceResponse GetServiceResponseFrom(LicenseDto dto)
        {
            var request = propertyMapper.Map<LicenseDto, JavaLicenseGrantRequest>(dto);

            var licenseService = new JavaLicenseService();

            return licenseService.grantLicense(request);
        }

        /// <summary>
        /// Builds the 451 response directly as a ServiceResponseDto, because there is no Java
        /// response to convert.
        /// </summary>
        private string CreateUnavailableForLegalReasonsResponse(LicenseDto requestDto)
        {
            return serviceResponseConverter.Convert(new ServiceResponseDto()
            {
                Status = HttpUnavailableForLegalReasons,
                Body = $"You don't have appropriate license for: {requestDto.Product}"
            });
        }

        /// <summary>
        /// Recognizes the Java license exception by name, matching either the start of the
        /// exception's type name or the start of its message. This also catches an exception
        /// surfaced under a different .NET type. For example, a message beginning
        /// evtarix.license.LicenseException matches even when the type name does not.
        /// </summary>
        private static bool IsLicenseException(Exception ex)
        {
            return
                ex.GetType().FullName.StartsWith("evtarix.license.LicenseException")
                || ex.Message.StartsWith("evtarix.license.LicenseException");
        }
    }
}
