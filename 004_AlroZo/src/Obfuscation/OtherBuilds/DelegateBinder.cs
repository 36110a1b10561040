using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace DelegateBinding
{
    internal class DelegateBinder
    {
        internal static Module manifestModule;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BindDelegates(int typemdt)
        {
            Type type1 = DelegateBinder.manifestModule.ResolveType(33554432 + typemdt);
            foreach (FieldInfo fieldInfo in type1.GetFields())
            {
                MethodInfo mi = (MethodInfo)DelegateBinder.manifestModule.ResolveMethod(fieldInfo.MetadataToken + 100663296);
                fieldInfo.SetValue((object)null, (object)(MulticastDelegate)Delegate.CreateDelegate(type1, mi));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DelegateBinder()
        {
            MBZgFueeECAKCjZaZD.yuN2KCL5dPi7LgPkLP.MaHV5e8zK21PF();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static DelegateBinder()
        {
            MBZgFueeECAKCjZaZD.yuN2KCL5dPi7LgPkLP.MaHV5e8zK21PF();
            DelegateBinder.manifestModule = typeof(DelegateBinder).Assembly.ManifestModule;
        }

        internal delegate void ObjectCallback(object o);
    }
}
