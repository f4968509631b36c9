/*
 * Defines a method attribute carrying an export name and calling convention. The one-argument
 * constructor defaults to StdCall; the parameterless one leaves ExportName null and
 * CallingConvention at default(CallingConvention).
 */
using System;
using System.Reflection.Emit;
using System.Runtime.InteropServices;

namespace RGiesecke.DllExport
{
    /// <summary>
    /// AllowMultiple is false, so a method can carry at most one of these.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    internal class DllExportAttribute : Attribute
    {
        public DllExportAttribute()
        {
        }

        public DllExportAttribute(string exportName)
            : this(exportName, CallingConvention.StdCall)
        {
        }

        public DllExportAttribute(string exportName, CallingConvention callingConvention)
        {
            ExportName = exportName;
            CallingConvention = callingConvention;
        }

        public CallingConvention CallingConvention { get; set; }
        public string ExportName { get; set; }
    }
}
