/*
 * Maps Java class names in the cn/aldafen/percentsmoothhandler package to .NET types for the type
 * manager, building its mapping table on first lookup.
 */
using System;

namespace Java.Interop {
	internal class __TypeRegistrations {
		static string[] package_cn_aldafen_percentsmoothhandler_mappings;
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{"cn/aldafen/percentsmoothhandler"},
					new Converter<string, Type>[]{lookup_cn_aldafen_percentsmoothhandler_package}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string typeName = TypeManager.LookupTypeMapping (mappings, javaType);
			// Null means the Java class has no entry in mappings.
			if (typeName == null)
				return null;
			return Type.GetType (typeName);
		}

		static Type lookup_cn_aldafen_percentsmoothhandler_package (string klass)
		{
			if (package_cn_aldafen_percentsmoothhandler_mappings == null) {
				// Each entry is a Java class name, a colon, then the managed type name.
				package_cn_aldafen_percentsmoothhandler_mappings = new string[]{
					"cn/aldafen/percentsmoothhandler/SmoothHandler:CN.Aldafen.PercentSmoothHandler.SmoothHandler",
				};
			}
			return Lookup (package_cn_aldafen_percentsmoothhandler_mappings, klass);
		}
	}
}
