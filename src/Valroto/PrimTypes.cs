/*
 * Declares two empty helper classes that have only default constructors.
 */
namespace Valroto
{
	public class NativeHelper
	{
		public NativeHelper()
		{
		}
    }
}

namespace Valroto.Interop
{
	public class ShellHelper
	{
		public ShellHelper()
		{
		}
	}
}
