using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Threading;

using SolidWorks.Interop.swconst;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swpublished;
using SolidWorks.Interop.swdocumentmgr;

    
    namespace SOLROTIA.Common.Solex
    {
        namespace System.Imaging
        {

	        /// <summary>
	        /// This class holds helpers to make calls to the Unmanaged API's
	        /// </summary>
	        public sealed class IPictureDispHost : AxHost
	        {
		        /// <summary>
		        /// The class only exists to reach AxHost's protected static conversion helpers,
		        /// which require a subclass. The private constructor keeps it from being
		        /// instantiated.
		        /// </summary>
		        private IPictureDispHost(): base(string.Empty)
		        {

		        }

		        /// <summary>
		        /// The following method returns IPicture to be used with the OLE functions from Image
		        /// </summary>
		        public static object GetIPictureDispFromPicture(Image image)
		        {
			        return AxHost.GetIPictureDispFromPicture(image);
		        }

		        /// <summary>
		        /// This method gets a real Image from the IPicture
		        /// </summary>
		        public static Image GetPictureFromIPicture(object picture)
		        {
			        return AxHost.GetPictureFromIPicture(picture);
		        }
	        }
        }


        namespace System
        {


	        /// <summary>
	        /// Hidden from COM, because the add-in's other types may be exposed through COM.
	        /// </summary>
	        [global::System.Runtime.InteropServices.ComVisible(false)]
	        public static class Lang
	        {

		        /// <summary>
		        /// The Default Language
		        /// </summary>
		        public static string Default { get { return "en"; } }


		        /// <summary>
		        /// Get/Set the Language
		        /// </summary>
		        public static string Language
		        {
			        // Lower-case two-letter name of the current thread's culture.
			        get { return Culture.TwoLetterISOLanguageName.ToLower(); }
			        // An unknown culture name throws here, because the constructor runs before
			        // Culture's catch. The Culture setter then maps the language through
			        // GetCultureCompliantResourceString.
			        set { Culture = new global::System.Globalization.CultureInfo(value); }
		        }


		        /// <summary>
		        /// Get correct resource string
		        /// </summary>
		        public static string GetCultureCompliantResourceString( string twoLetterIsoCode )
		        {

			        // Only the listed codes are mapped. Any other code, including null, falls back
			        // to en-US.
			        switch ( twoLetterIsoCode )
			        {
				        case "de":
					        return "de-DE";

				        case "en":
					        return "en-US";

				        case "fr":
					        return "fr-FR";

				        case "it":
					        return "it-IT";

				        case "es":
					        return "es-ES";

				        case "pt":
					        return "pt-PT";

				        case "cs":
					        return "cs-CZ";

				        case "pl":
					        return "pl-PL";

				        case "ko":
					        return "ko-KR";

				        case "ja":
					        return "ja-JP";

				        case "zh":
					        return "zh-CN";

				        case "ru":
					        return "ru-RU";

				        default:
					        return "en-US";
			        }
		        }


		        /// <summary>
		        ///  CultureInfo of CurrentThread.CurrentCulture
		        /// </summary>
		        public static global::System.Globalization.CultureInfo Culture
		        {
			        get { return global::System.Threading.Thread.CurrentThread.CurrentCulture; }
			        set
			        {
				        // Any failure is swallowed, including a null value or a culture name the
				        // runtime rejects. The thread's cultures are then left as they were.
				        try
				        {
					        global::System.Threading.Thread.CurrentThread.CurrentCulture = new global::System.Globalization.CultureInfo( 
						        GetCultureCompliantResourceString( value.TwoLetterISOLanguageName ) );
					        // Kept equal to CurrentCulture so resource lookups without an explicit
					        // culture follow the same language.
					        global::System.Threading.Thread.CurrentThread.CurrentUICulture = global::System.Threading.Thread.CurrentThread.CurrentCulture;
				        }
				        catch ( Exception )
				        {
				        }
			        }
		        }


		        /// <summary>
		        /// get the string from the resource-file
		        /// </summary>
		        /// <param name="section">class where the string is</param>
		        /// <param name="key">key to get from the resource file</param>
		        /// <returns>the string in the requested language</returns>
		        public static string GetString( string section, string key )
		        {
			        // Uses the current thread's language.
			        return Lang.GetString( section, Language, key );
		        }


		        /// <summary>
		        /// get the string from the resource-file
		        /// </summary>
		        /// <param name="section">class where the string is</param>
		        /// <param name="culture">the CultureInfo of the language</param>
		        /// <param name="key">key to get from the resource file</param>
		        /// <returns>the string in the requested language</returns>
		        public static string GetString( string section, global::System.Globalization.CultureInfo culture, string key )
		        {
			        // Passes the lower-case two-letter code on to the string overload.
			        return Lang.GetString( section, culture.TwoLetterISOLanguageName.ToLower(), key );
		        }


		        /// <summary>
		        /// get the string from the resource-file
		        /// </summary>
		        /// <param name="section">class where the string is</param>
		        /// <param name="language">the language in 2 letter ISO-Code (de, en, fr, ...)</param>
		        /// <param name="key">key to get from the resource file</param>
		        /// <returns>the string in the requested language</returns>
		        public static string GetString( string section, string language, string key )
		        {
			        // Stays empty if any step throws or no resource class is found. A key missing
			        // from the resources yields whatever ResourceManager.GetString returns, which
			        // is null.
			        String mstring = "";
			        try
			        {
				        // Side effect: this call sets the current thread's culture and UI culture
				        // to the mapped language.
				        ResourceManager langResource = Lang._GetLangResourceManager( language, section );
				        if ( langResource != null )
				        {
					        mstring = langResource.GetString( key, new global::System.Globalization.CultureInfo( language ) );
				        }

				        else
				        {
					        // Falls back to the Default language's resource class. The lookup
					        // itself still uses the requested culture.
					        langResource = Lang._GetLangResourceManager( Lang.Default, section );
					        if ( langResource != null )
					        {
						        mstring = langResource.GetString( key, new global::System.Globalization.CultureInfo( language ) );
					        }
				        }

				        langResource = null;
			        }
			        catch ( Exception )
			        {
			        }

			        return mstring;
		        }


		        /// <summary>
		        /// Get Language-Resource for the specified class
		        /// </summary>
		        /// <param name="language">language in 2-Letter-ISO-Code</param>
		        /// <param name="section">the language-resource-class</param>
		        /// <returns>the resource manager of the language-resource-class</returns>
		        static ResourceManager _GetLangResourceManager( string language, string section )
		        {
			        // try the requested language
			        ResourceManager retVal = null;
			        // Any failure, such as a missing class, constructor or member, yields null
			        // instead of an exception.
			        try
			        {
				        // load the resource class
				        Object dynClass = _GetLanguageClass( section );

				        // set the language
				        Lang.Culture = new global::System.Globalization.CultureInfo( language );
				        // Members are found by name, as static or instance and as field or
				        // property, so the resource class only needs a member called Culture and
				        // one called ResourceManager.
				        dynClass.GetType().UnderlyingSystemType.InvokeMember( "Culture",
					        global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance |
					        global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic |
					        global::System.Reflection.BindingFlags.SetField | global::System.Reflection.BindingFlags.SetProperty,
					        null, dynClass, new Object[] { new global::System.Globalization.CultureInfo( language ) } );

				        // try to get the language-resource
				        retVal = dynClass.GetType().UnderlyingSystemType.InvokeMember( "ResourceManager",
					        global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance |
					        global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic |
					        global::System.Reflection.BindingFlags.GetField | global::System.Reflection.BindingFlags.GetProperty,
					        null, dynClass, new Object[] { } ) as ResourceManager;
			        }
			        catch ( Exception )
			        {
				        retVal = null;
			        }

			        return retVal;
		        }


		        /// <summary>
		        /// get a list of resource-items to the specified language and resource-class
		        /// </summary>
		        private static List<string> _GetResourceItems( string language, string section )
		        {
			        // try the requested language
			        List<string> retVal = new List<string>();
			        // Returns an empty list on any failure, including a missing constructor.
			        try
			        {
				        // get the constructor
				        global::System.Reflection.ConstructorInfo ci = _GetLanguageClassCtor( section );

				        // load the resource class
				        Object dynClass = _GetLanguageClass( section );

				        // set the language
				        dynClass.GetType().UnderlyingSystemType.InvokeMember( "Culture",
					        global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance |
					        global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic |
					        global::System.Reflection.BindingFlags.SetField | global::System.Reflection.BindingFlags.SetProperty,
					        null, dynClass, new Object[] { new global::System.Globalization.CultureInfo( language ) } );

				        // get all properties
				        global::System.Reflection.PropertyInfo[] piArr = ci.ReflectedType.GetProperties(
					        global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance |
					        global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic |
					        global::System.Reflection.BindingFlags.GetProperty );
				        // Lists every property, including Culture and ResourceManager, and not
				        // only string entries.
				        foreach ( global::System.Reflection.PropertyInfo pi in piArr )
				        {
					        retVal.Add( pi.Name );
				        }
			        }
			        catch ( Exception )
			        {
			        }

			        return retVal;
		        }


		        /// <summary>
		        /// get the constructor of the resource-class to the specified section
		        /// </summary>
		        private static global::System.Reflection.ConstructorInfo _GetLanguageClassCtor( string section )
		        {
			        // Section "Main" under caller namespace "X" resolves to "X.Languages.Main" in
			        // the caller's assembly. Without a caller type, Type.GetType searches only the
			        // executing assembly and mscorlib.
			        Type t = null;
			        global::System.Reflection.Assembly asm = null;
			        try
			        {
				        // get the namespace of _caller
				        if ( Sx.Self.CallerType != null )
				        {
					        asm = global::System.Reflection.Assembly.GetAssembly( Sx.Self.CallerType );
					        t = asm.GetType( Sx.Self.CallerType.Namespace + ".Languages." + section );
				        }
				        else
				        {
					        t = Type.GetType( typeof( Addin ).Namespace + ".Languages." + section );
				        }

				        // get the constructor
				        global::System.Reflection.ConstructorInfo ci = t.GetConstructor(
					        global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic,
					        null, new Type[ 0 ], null );

				        // Only a non-public parameterless instance constructor matches. If none is
				        // found, null is returned. If the type is not found, the call throws and
				        // the catch returns null.
				        return ci;
			        }
			        catch
			        {
				        return null;
			        }
		        }


		        /// <summary>
		        /// get the language-class to the specified section
		        /// </summary>
		        private static Object _GetLanguageClass( string section )
		        {
			        // A null constructor makes Invoke throw, which the catch turns into null.
			        try
			        {
				        global::System.Reflection.ConstructorInfo ci = _GetLanguageClassCtor( section );

				        // get an instance of that class
				        return ci.Invoke( new Object[] { } );
			        }
			        catch
			        {
				        return null;
			        }
		        }
	        }
        }

    }
