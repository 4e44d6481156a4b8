/*
 * A reusable converter-factory base: a derived factory for T overrides Read or Write, and the
 * serializer reaches them through a private DefaultConverter built for each options object. That
 * converter keeps a copy of the options with the factory's own type removed. So calling the
 * serializer for T inside Read or Write uses the default handling instead of re-entering the
 * factory. CopyAndRemoveConverter builds such copies and is also used by
 * BanksPaymentOptionsJsonConverter.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace GovPaymentGateway
{
    /// <summary>
    /// https://learn.microsoft.com/en-us/dotnet/standard/serialization/system-text-json/converters-how-to?pretty=true#default-implementations
    /// no longer works as state causes problems. DefaultConverterFactory does nto have state and can be used in all the above cases
    /// //https://github.com/dotnet/runtime/issues/63747#issuecomment-938567371
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public abstract class DefaultConverterFactory<T> : JsonConverterFactory
    {
        /// <summary>
        /// The default is plain deserialization with the converter-free options.
        /// </summary>
        public virtual T Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions modifiedOptions)
        {
            return (T)JsonSerializer.Deserialize(ref reader, typeToConvert, modifiedOptions);
        }

        public virtual void Write(Utf8JsonWriter writer, T value, JsonSerializerOptions modifiedOptions)
        {
            JsonSerializer.Serialize(writer, value, modifiedOptions);
        }

        /// <summary>
        /// Matches T only exactly, so subclasses of T are not sent through the factory.
        /// </summary>
        public override bool CanConvert(Type typeToConvert)
        {
            return typeof(T) == typeToConvert;
        }

        public override JsonConverter CreateConverter(Type typeToConvert, JsonSerializerOptions options)
        {
            // The factory passes itself so the converter can call back into the overridable Read
            // and Write.
            return new DefaultConverter(options, this);
        }

        private class DefaultConverter : JsonConverter<T>
        {
            private readonly JsonSerializerOptions modifiedOptions;
            private readonly DefaultConverterFactory<T> factory;

            public DefaultConverter(JsonSerializerOptions options, DefaultConverterFactory<T> factory)
            {
                this.factory = factory;
                // Copied once here and reused on every call; the options argument given to Read
                // and Write is ignored.
                modifiedOptions = options.CopyAndRemoveConverter(factory.GetType());
            }

            public override void Write(Utf8JsonWriter writer, T value, JsonSerializerOptions options)
            {
                factory.Write(writer, value, modifiedOptions);
            }

            public override T Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
            {
                return factory.Read(ref reader, typeToConvert, modifiedOptions);
            }
        }
    }

    public static class JsonSerializerExtensions
    {
        public static JsonSerializerOptions CopyAndRemoveConverter(this JsonSerializerOptions options, Type converterType)
        {
            // The copy constructor leaves the caller's options untouched.
            var newOptions = new JsonSerializerOptions(options);

            // Walks backwards so RemoveAt never shifts entries not yet checked; e.g. with matches
            // at indexes 1 and 3 of 4, index 3 goes first, then 1. Types are compared exactly, so
            // subclasses of converterType stay.
            for (int i = newOptions.Converters.Count - 1; i >= 0; i--)
            {
                if (newOptions.Converters[i].GetType() == converterType)
                {
                    newOptions.Converters.RemoveAt(i);
                }
            }

            return newOptions;
        }
    }
}
