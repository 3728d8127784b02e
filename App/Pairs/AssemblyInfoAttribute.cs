/*
 * Attribute with a single string constructor argument that is discarded, not stored.
 */
using System;

namespace App.Pairs
{
    internal class AssemblyInfoAttribute : Attribute
    {
        #region Public methods and operators

        public AssemblyInfoAttribute(string str)
        {
        }

        #endregion
    }
}
