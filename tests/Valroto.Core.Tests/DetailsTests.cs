/*
 * Checks two types from ModuleLoadErrors. It tests the text LibraryDetails builds from its fields.
 * It also tests how the handler exception lays out its primary and nested causes in ToString, and
 * that it stores the nested one when serialised.
 */
using System;
using System.Runtime.Serialization;
using ModuleLoadErrors;

namespace Valroto.Core.Tests
{
    public class DetailsTests
    {
        [Fact]
        public void LibraryDetailsJoinNameVersionAndExtraWithSpaces()
        {
            var details = new LibraryDetails { Name = "core", Version = "1.0" };
            // Extra is left unset, so the expected text still keeps the space before it and ends
            // with one.
            Assert.Equal("core 1.0 ", details.ToString());
        }

        [Fact]
        public void HandlerExceptionPrintsAndSerialisesTheNestedException()
        {
            var nested = new InvalidOperationException("nested cause");
            var error = new ModuleLoadExceptionHandlerException("load failed", new ArgumentException("primary cause"), nested);

            string text = error.ToString();
            Assert.Contains("ModuleLoadErrors.ModuleLoadExceptionHandlerException: load failed", text);
            // IndexOf comparisons check order only: the primary message must come before the end
            // marker, and the nested section start before the nested message.
            Assert.True(text.IndexOf("primary cause") < text.IndexOf("--- End of primary exception"));
            Assert.True(text.IndexOf("--- Start of nested exception") < text.IndexOf("nested cause"));

            var info = new SerializationInfo(typeof(ModuleLoadExceptionHandlerException), new FormatterConverter());
#pragma warning disable SYSLIB0051
            error.GetObjectData(info, new StreamingContext());
#pragma warning restore SYSLIB0051
            Assert.Same(nested, info.GetValue("NestedException", typeof(System.Exception)));
        }
    }
}
