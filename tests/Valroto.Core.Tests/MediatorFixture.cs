using System;
using System.IO;
using System.Reflection;
using Valroto.Core;

namespace Valroto.Core.Tests
{
    /// <summary>A handler and a mediator over a new temporary log folder, as a program starts them.</summary>
    public class MediatorFixture : IDisposable
    {
        protected readonly string folder = Path.Combine(Path.GetTempPath(), "valroto-" + Guid.NewGuid().ToString("N"));
        protected readonly CoreHandlerWrapper handler = new CoreHandlerWrapper();
        protected readonly CoreMediatorWrapper mediator;

        public MediatorFixture()
        {
            mediator = new CoreMediatorWrapper(handler, folder);
        }

        /// <summary>The native object of type T that a wrapper holds by pointer.</summary>
        internal static unsafe T* Handle<T>(object wrapper) where T : unmanaged
        {
            foreach (FieldInfo field in wrapper.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (field.FieldType == typeof(T*))
                {
                    return (T*)Pointer.Unbox(field.GetValue(wrapper));
                }
            }
            throw new ArgumentException(wrapper.GetType() + " holds no " + typeof(T));
        }

        public void Dispose()
        {
            mediator.Dispose();
            handler.Dispose();
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
