/*
 * Fills the static fields of a delegate type at run time, each with a delegate bound to a method
 * found from that field's own metadata token. The module to search is cached once by the static
 * constructor.
 */
using System;
using System.Reflection;

namespace EquityTrainer.Runtime
{
    class DelegateService
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BindDelegates(int typemdt)
        {
            // 0x02000000 is the TypeDef token prefix, so typemdt is a row number in that table.
            Type tDele = OwnModule.ResolveType(33554432 + typemdt);
            foreach (FieldInfo fInfo in tDele.GetFields())
            {
                // Each field's token plus 0x06000000 is resolved as a method token.
                MethodInfo mInfo =
                    (MethodInfo)OwnModule.ResolveMethod(fInfo.MetadataToken + 0x06000000);
                fInfo.SetValue(null, Delegate.CreateDelegate(tDele, mInfo));
            }
        }

        internal delegate void ObjectHandler(object o);

        internal static Module OwnModule;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static DelegateService()
        {
            OwnModule = typeof(DelegateService).Assembly.ManifestModule;
        }
    }
}
