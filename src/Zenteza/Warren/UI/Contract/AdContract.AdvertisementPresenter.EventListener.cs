/*
 * Turns the Java listener callbacks onError and onNext into managed events. A Java-side
 * implementor object forwards each call to OnError or OnNext here. That method packs the arguments
 * into ErrorEventArgs or NextEventArgs and invokes the matching handler with the stored sender.
 * __IsEmpty reports when neither handler is attached.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Warren.UI.Contract {

	// event args for com.zenteza.warren.ui.contract.AdContract.AdvertisementPresenter.EventListener.onError
	public partial class ErrorEventArgs : global::System.EventArgs {
		/// <summary>
		/// Stores the exception and string passed to onError as given, with no checks, so either
		/// may be null.
		/// </summary>
		public ErrorEventArgs (global::Com.Zenteza.Warren.Error.ZentezaException p0, string p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Zenteza.Warren.Error.ZentezaException p0;
		public global::Com.Zenteza.Warren.Error.ZentezaException P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}
	}

	// event args for com.zenteza.warren.ui.contract.AdContract.AdvertisementPresenter.EventListener.onNext
	public partial class NextEventArgs : global::System.EventArgs {
		/// <summary>
		/// Carries the three strings from onNext in their original order as P0, P1 and P2.
		/// </summary>
		public NextEventArgs (string p0, string p1, string p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}

		string p2;
		public string P2 {
			get { return p2; }
		}
	}

	/// <summary>
	/// Java callable wrapper type whose Java side forwards onError and onNext to the presenter's
	/// Error and Next events.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/zenteza/warren/ui/contract/AdContract_AdvertisementPresenter_EventListenerImplementor")]
	internal sealed partial class IAdContractAdvertisementPresenterEventListenerImplementor : global::Java.Lang.Object, IAdContractAdvertisementPresenterEventListener {

		object sender;

		/// <summary>
		/// StartCreateInstance creates the Java object and hands its local reference to the base,
		/// which takes it over. FinishCreateInstance then runs the Java no-argument constructor on
		/// that handle.
		/// </summary>
		public IAdContractAdvertisementPresenterEventListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/zenteza/warren/ui/contract/AdContract_AdvertisementPresenter_EventListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			// Every handler receives this stored sender as its first argument, rather than the
			// listener object itself.
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<ErrorEventArgs> OnErrorHandler;
#pragma warning restore 0649

		public void OnError (global::Com.Zenteza.Warren.Error.ZentezaException p0, string p1)
		{
			// Copying the delegate to a local means that if another thread removes the handler
			// between the check and the call, the call cannot hit null.
			var __h = OnErrorHandler;
			if (__h != null)
				__h (sender, new ErrorEventArgs (p0, p1));
		}

#pragma warning disable 0649
		public EventHandler<NextEventArgs> OnNextHandler;
#pragma warning restore 0649

		/// <summary>
		/// Does nothing when no handler is attached; otherwise all three strings are passed on
		/// unchanged.
		/// </summary>
		public void OnNext (string p0, string p1, string p2)
		{
			var __h = OnNextHandler;
			if (__h != null)
				__h (sender, new NextEventArgs (p0, p1, p2));
		}

		/// <summary>
		/// True only when both handlers are null.
		/// </summary>
		internal static bool __IsEmpty (IAdContractAdvertisementPresenterEventListenerImplementor value)
		{
			return value.OnErrorHandler == null && value.OnNextHandler == null;
		}
	}
}
