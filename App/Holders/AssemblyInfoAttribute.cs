using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

// Information about this assembly is defined by the following attributes.
// Change them to the values specific to your project.

[assembly: AssemblyTitle("FendeNix")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Sample Vendor")]
[assembly: AssemblyProduct("FendeNix")]
[assembly: AssemblyCopyright("Copyright (c) 2006 Sample Vendor")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]		

// The assembly version has the format "{Major}.{Minor}.{Build}.{Revision}".

[assembly: AssemblyVersion("1.2.0.0")]

#region ClsCompliant
[assembly: CLSCompliant(true)]
#endregion

namespace App.Holders
{
    #region AssemblyInfo
    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }
    #endregion
}
