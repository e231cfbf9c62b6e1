namespace SOLROTIA.Common.Solex.System
{
    using global::System;
    using global::System.IO;
    using global::System.Reflection;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;

    public static class Utils
    {
        /// <summary>
        /// Calls the instance method of that name on target, if its type has one, and returns its
        /// result. Values the method assigns to ref parameters end up in args.
        /// </summary>
        public static object InvokeMethod(object target, string methodName, object[] args)
        {
            MethodInfo method = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return method == null ? null : method.Invoke(target, args);
        }

        public static DispatchWrapper[] ObjectArrayToDispatchWrapperArray(object[] objects)
        {
            DispatchWrapper[] wrappers = new DispatchWrapper[objects.Length];
            for (int i = 0; i < objects.Length; i++)
            {
                wrappers[i] = new DispatchWrapper(objects[i]);
            }

            return wrappers;
        }

        /// <summary>
        /// True in a 64-bit process.
        /// </summary>
        public static bool Is64Bit()
        {
            return IntPtr.Size == 8;
        }

        /// <summary>
        /// The folder of the assembly that calls this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCurrentPath()
        {
            return Path.GetDirectoryName(Assembly.GetCallingAssembly().Location);
        }
    }
}
