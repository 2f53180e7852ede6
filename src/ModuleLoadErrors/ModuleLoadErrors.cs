/*
 * Defines serializable exception types for failures while loading a native module.
 * ModuleLoadExceptionHandlerException carries a second, nested exception alongside the usual inner
 * one. GetObjectData writes that nested exception under the key "NestedException", and the
 * protected constructor reads it back under the same key, so the two strings must match. ToString
 * prints both exceptions in labelled blocks.
 */
using System;
using System.Runtime.Serialization;
using System.Security;

namespace ModuleLoadErrors
{
	[Serializable]
	internal class Exception : System.Exception
	{
		protected Exception(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public Exception(string message, System.Exception innerException) : base(message, innerException)
		{
		}

		public Exception(string message) : base(message)
		{
		}
	}

	[Serializable]
	internal class ModuleLoadException : System.Exception
	{
		public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

		protected ModuleLoadException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public ModuleLoadException(string message, System.Exception innerException) : base(message, innerException)
		{
		}

		public ModuleLoadException(string message) : base(message)
		{
		}
	}

	[Serializable]
	internal class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		/// <summary>
		/// Placeholders: {0} is the runtime type, {1} the message, {2} the inner exception text and
		/// {3} the nested exception text.
		/// </summary>
		private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";

		private System.Exception nestedException;

		protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Reads the value that GetObjectData stored under the same key.
			this.NestedException = (System.Exception)info.GetValue("NestedException", typeof(System.Exception));
			GC.KeepAlive(this);
		}

		public ModuleLoadExceptionHandlerException(string message, System.Exception innerException, System.Exception nestedException) : base(message, innerException)
		{
			this.NestedException = nestedException;
		}

		public System.Exception NestedException
		{
			get
			{
				return this.nestedException;
			}
			set
			{
				this.nestedException = value;
			}
		}

		public override string ToString()
		{
			// A null inner exception, message or nested exception becomes an empty string, so
			// formatting still succeeds and prints an empty block.
			string inner = this.InnerException != null ? this.InnerException.ToString() : string.Empty;
			string nested = this.NestedException != null ? this.NestedException.ToString() : string.Empty;
			string result = string.Format(formatString, this.GetType(), this.Message ?? string.Empty, inner, nested);
			GC.KeepAlive(this);
			return result;
		}

		[SecurityCritical]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("NestedException", this.NestedException, typeof(System.Exception));
			GC.KeepAlive(this);
		}
	}
}
