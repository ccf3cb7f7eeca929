/*
 * Resolves a type name with Type.GetType, ignoring case and giving null instead of throwing when
 * the type is not found.
 */
using System;
using System.ComponentModel.Design.Serialization;

namespace DevExpress.XtraReports.Service.Native {
    class SpecificNameTypeResolver : ITypeResolver {
        public Type Resolve(string typeName) {
            return Type.GetType(typeName, false, true);
        }
    }
}
