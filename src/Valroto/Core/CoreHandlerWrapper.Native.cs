namespace Valroto.Core
{
	public partial class CoreHandlerWrapper
	{
		/// <summary>
		/// Clears the native handler field, so GetWrappedPointer returns null again. Nothing in this
		/// library attaches a native handler, so there is nothing to free.
		/// </summary>
		unsafe void ReleaseNativeHandler()
		{
			this.coreHandler = null;
		}
	}
}
