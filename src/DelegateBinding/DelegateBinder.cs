namespace DelegateBinding {
using System;
using System.Runtime.CompilerServices;
using System.Reflection;

internal class DelegateBinder
{
	internal delegate void ObjectCallback(object o);

	internal static Module HostModule;

	[MethodImpl(MethodImplOptions.NoInlining)]
	static DelegateBinder()
	{
		DelegateBinder.HostModule = typeof(DelegateBinder).Assembly.ManifestModule;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void BindDelegateFields(int typeToken)
	{
		// Adds the TypeDef table prefix, so typeToken is a row number in this module rather than a
		// full token.
		Type type = DelegateBinder.HostModule.ResolveType(33554432 + typeToken);
		foreach (FieldInfo fieldInfo in type.GetFields())
		{
			// Each field's method is found by offsetting that field's own token. SetValue with
			// null means every field must be static.
			MethodInfo method = (MethodInfo)DelegateBinder.HostModule.ResolveMethod(fieldInfo.MetadataToken + 100663296);
			Delegate @delegate = Delegate.CreateDelegate(type, method);
			fieldInfo.SetValue(null, @delegate);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public DelegateBinder()
	{
	}
}
}
