/*
 * Fills each public field of a delegate type, as a static, with a delegate of that same type bound
 * to a method found by metadata token, using the module that the static constructor caches.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using a3aeDLFJt2gljeASl5;
using qo2qWt54f9ZyQADHYJ;

namespace DelegateBinding
{
	internal class DelegateBinder
	{
		internal static Module ManifestModule;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BindDelegates(int typemdt)
		{
			// Adding the TypeDef table prefix makes typemdt 5 resolve token 0x02000005.
			Type type = ManifestModule.ResolveType(33554432 + typemdt);
			FieldInfo[] fields = type.GetFields();
			FieldInfo[] array = fields;
			foreach (FieldInfo fieldInfo in array)
			{
				// A field token such as 0x04000003 plus 0x06000000 gives 0x0A000003, the MemberRef
				// with the same row number.
				MethodInfo methodInfo = (MethodInfo)ManifestModule.ResolveMethod(fieldInfo.MetadataToken + 100663296);
				fieldInfo.SetValue(null, (object)(MulticastDelegate)Delegate.CreateDelegate(type, methodInfo));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DelegateBinder()
		{
			BootstrapHelper.fYcUtmezBKG4E();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static DelegateBinder()
		{
			CoreBootstrap.kLjw4iIsCLsZtxc4lksN0j();
			BootstrapHelper.fYcUtmezBKG4E();
			ManifestModule = typeof(DelegateBinder).Assembly.ManifestModule;
		}
	}
}
