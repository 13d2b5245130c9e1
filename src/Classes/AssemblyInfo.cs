using System;
using System.Reflection;

namespace JalteLio.Common.Classes
{
    /// <summary>
    /// Reads the company and product of the running program, so each program keeps its own settings.
    /// </summary>
    public class AssemblyInfo
    {
        #region Declaration
        private Assembly assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
        #endregion

        #region Properties
        public string AssemblyCompany
        {
            get { return ((AssemblyCompanyAttribute)GetAttribute(typeof(AssemblyCompanyAttribute)))?.Company ?? string.Empty; }
        }

        public string AssemblyProduct
        {
            get { return ((AssemblyProductAttribute)GetAttribute(typeof(AssemblyProductAttribute)))?.Product ?? string.Empty; }
        }
        #endregion

        #region Private
        private Attribute GetAttribute(Type attributeType)
        {
            return Attribute.GetCustomAttribute(assembly, attributeType);
        }
        #endregion
    }
}
