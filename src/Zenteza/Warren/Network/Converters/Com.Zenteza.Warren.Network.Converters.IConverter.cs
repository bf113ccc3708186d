using Android.Runtime;

namespace Com.Zenteza.Warren.Network.Converters {

	/// <java-name>
	///  com/zenteza/warren/network/converters/Converter
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/warren/network/converters/Converter", "", "Com.Zenteza.Warren.Network.Converters.IConverterInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"In", "Out"})]
	public interface IConverter : IJavaObject {

		/// <java-name>
		///  convert
		/// </java-name>
		/// <summary>
		///  <para>Converts the input entity.</para>
		/// </summary>
		[global::Android.Runtime.Register ("convert", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetConvert_Ljava_lang_Object_Handler:Com.Zenteza.Warren.Network.Converters.IConverterInvoker, Zenteza")]
		global::Java.Lang.Object Convert (global::Java.Lang.Object value);
	}
}
