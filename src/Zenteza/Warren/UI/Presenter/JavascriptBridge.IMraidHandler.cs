namespace JavascriptBridge {

	/// <summary>
	/// The MRAID handler that the presenter contracts extend. No member of it is visible to the
	/// binding, and its Java name is not shown, so it carries no Register attribute.
	/// </summary>
	public interface IMraidHandler : global::Android.Runtime.IJavaObject {
	}
}
