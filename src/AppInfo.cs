using System;
using System.Reflection;

#pragma warning disable CS1591
namespace Selnotec.Reflection
{
    /// <summary>
    /// Exposes metadata of the process's entry assembly, the one that started the program, rather
    /// than of the assembly that contains this class.
    /// </summary>
    public class AppInfo
    {
        public static string Title{
            get
            {
                AssemblyTitleAttribute titleAttribute=GetAssemblyAttribute<AssemblyTitleAttribute>();
                
                if (titleAttribute != null)
                {
                    return titleAttribute.Title;
                }
                return string.Empty;
            }
        }

        public static string Company{
            get
            {
                AssemblyCompanyAttribute companyAttribute = GetAssemblyAttribute<AssemblyCompanyAttribute>();
                if (companyAttribute != null)
                {
                    return companyAttribute.Company;
                }
                return string.Empty;
            }
        }

        public static string Copyright{
            get
            {
                AssemblyCopyrightAttribute copyrightAttribute = GetAssemblyAttribute<AssemblyCopyrightAttribute>();

                if (copyrightAttribute != null)
                {
                    return copyrightAttribute.Copyright;
                }

                return string.Empty;
            }
        }

        public static string Version
        {
            get
            {               
                // Reads the version from the assembly's name rather than from a version attribute,
                // and formats it with Version.ToString.
                return System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString();
            }
        }

        /// <summary>
        /// Looks up one attribute of type T on the entry assembly and returns null when none is
        /// found, which the properties above turn into an empty string.
        /// </summary>
        private static T GetAssemblyAttribute<T>() where T:System.Attribute
        {
            object[] customAttributes= System.Reflection.Assembly.GetEntryAssembly().GetCustomAttributes(typeof(T), true);

            if (customAttributes != null && customAttributes.Length>0)
            {
                // If several matching attributes are returned, only the first one in the array is
                // used.
                return (T)customAttributes[0];
            }

            return null;
        }
    }
}
