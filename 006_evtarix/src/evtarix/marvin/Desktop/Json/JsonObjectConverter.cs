/*
 * Wraps Newtonsoft.Json behind IJsonConverter. Serialize passes the settings field to JsonConvert.
 * Deserialize first rejects null, empty or whitespace-only text with an ArgumentException, and
 * then parses with JsonConvert's default settings.
 */
using EvtaRix.Marvin.Desktop.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;

namespace EvtaRix.Marvin.Desktop.Json
{
    internal class JsonObjectConverter : IJsonConverter
    {
        private readonly JsonSerializerSettings settings;

        public string Serialize<T>(T objectToSerialize)
        {
            return JsonConvert.SerializeObject(objectToSerialize, settings);
        }

        public T Deserialize<T>(string json)
        {
            if (string.IsNullOrWhiteSpace(json)) { throw new ArgumentException("'json' cannot be null or whitespace.", nameof(json)); }

            return JsonConvert.DeserializeObject<T>(json);
        }

        private class UpperCaseNamingStrategy: NamingStrategy
        {
            protected override string ResolvePropertyName(string name)
            {
                // Upper-cases each property name using current-culture rules, so "editorId"
                // becomes "EDITORID".
                return name.ToUpper();
            }
        }
    }

}
