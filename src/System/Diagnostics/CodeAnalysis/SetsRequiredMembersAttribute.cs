// A polyfill for System.Diagnostics.CodeAnalysis.SetsRequiredMembersAttribute.

#pragma warning disable IDE0130, SA1649, SA1402

namespace System.Diagnostics.CodeAnalysis
{
    /// <summary>
    /// Limited to constructors, once each and not inherited; the compiler reads it to treat
    /// required members as set by that constructor.
    /// </summary>
    [AttributeUsage(AttributeTargets.Constructor, AllowMultiple = false, Inherited = false)]
    internal sealed class SetsRequiredMembersAttribute : Attribute
    {
        public SetsRequiredMembersAttribute()
        {
        }
    }
}

#pragma warning restore IDE0130, SA1649, SA1402
