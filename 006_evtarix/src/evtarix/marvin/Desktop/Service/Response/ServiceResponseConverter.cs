/*
 * Serializes a ServiceResponseDto through the injected IJsonConverter and throws
 * ArgumentNullException for a null DTO. It is the last step both for converted Java responses and
 * for the license service's 451 response.
 */
using Newtonsoft.Json;
using System;
using EvtaRix.Marvin.Desktop.Core;
using EvtaRix.Marvin.Desktop.Service.Dto;

namespace EvtaRix.Marvin.Desktop.Service.Response
{
    internal class ServiceResponseConverter
        : IServiceResponseConverter
    {
        private readonly IJsonConverter jsonConverter;

        public ServiceResponseConverter
        (
            IJsonConverter jsonConverter
        )
        {
            this.jsonConverter = jsonConverter ?? throw new ArgumentNullException(nameof(jsonConverter));
        }

        public string Convert(ServiceResponseDto sourceObject)
        {
            if (sourceObject == null)
            {
                throw new ArgumentNullException(nameof(sourceObject));
            }

            return jsonConverter.Serialize(sourceObject);
        }
    }
}
