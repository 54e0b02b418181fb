/*
 * Deserializes request JSON with Newtonsoft.Json after rejecting null, empty or whitespace input.
 * The JSON text null yields a null object.
 */
using Newtonsoft.Json;
using System;

namespace EvtaRix.Marvin.Desktop.Service.Request
{
    internal class RequestConverter : IRequestConverter
    {
        public T Convert<T>(string json)
        {
            if (string.IsNullOrWhiteSpace(json))
            {
                throw new ArgumentException($"'{nameof(json)}' cannot be null or whitespace.", nameof(json));
            }

            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
