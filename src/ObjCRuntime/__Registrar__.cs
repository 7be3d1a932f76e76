using System;
using System.Runtime.Versioning;

using ObjCRuntime;
using UIKit;

namespace ObjCRuntime {
	public sealed partial class __Registrar__ : IManagedRegistrar {
		public __Registrar__ ()
		{
		}

		nint IManagedRegistrar.LookupUnmanagedFunction (string symbol, int id)
		{
			return LookupUnmanagedFunctionImpl (symbol, id);
		}

		static nint LookupUnmanagedFunctionImpl (string symbol, int id)
		{
			// AppDelegate exports no method of its own: every lookup answers -1, not found.
			return -1;
		}

		RuntimeTypeHandle IManagedRegistrar.LookupType (uint id)
		{
			// Only one type is registered here: id 0 is AppDelegate, any other id is not
			// found.
			switch (id) {
			case 0: return typeof (global::OpenHabitTracker.Blazor.Maui.AppDelegate).TypeHandle;
			default: return default;
			}
		}

		uint IManagedRegistrar.LookupTypeId (RuntimeTypeHandle handle)
		{
			if (handle.Equals (typeof (global::OpenHabitTracker.Blazor.Maui.AppDelegate).TypeHandle))
				return 0;
			// Any handle other than AppDelegate gets uint.MaxValue as its not-found value;
			// AppDelegate alone maps to id 0.
			return uint.MaxValue;
		}

		void IManagedRegistrar.RegisterWrapperTypes (global::System.Collections.Generic.Dictionary<RuntimeTypeHandle, RuntimeTypeHandle> type)
		{
		}

		INativeObject IManagedRegistrar.ConstructNSObject (RuntimeTypeHandle typeHandle, NativeHandle nativeHandle)
		{
			// This registrar never constructs wrapper objects and always returns null to the
			// runtime.
			return null!;
		}

		INativeObject IManagedRegistrar.ConstructINativeObject (RuntimeTypeHandle typeHandle, NativeHandle nativeHandle, bool owns)
		{
			return null!;
		}
	}
}
