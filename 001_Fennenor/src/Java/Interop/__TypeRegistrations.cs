/*
 * Maps Java class names in one Java package to managed types for the Java.Interop type manager, so
 * Java objects of those classes get the matching C# wrapper.
 */
using System;

#pragma warning disable 1591

namespace Java.Interop {
	internal class __TypeRegistrations {
		static string[] package_com_fennenor_magicprogresswidget_mappings;
		/// <summary>
		/// Registers the package prefix together with its lookup callback.
		/// </summary>
		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (
					new[] { "com/fennenor/magicprogresswidget" },
					new Converter<string, global::System.Type>[] {
						lookup_com_fennenor_magicprogresswidget_package,
					}
			);
		}

		/// <summary>
		/// Returns null when no mapping matches or Type.GetType cannot load the name.
		/// </summary>
		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			var typeName = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			return typeName != null ? global::System.Type.GetType (typeName) : null;
		}

		static global::System.Type lookup_com_fennenor_magicprogresswidget_package (string klass)
		{
			// Built on first lookup; each entry is javaName:managedName.
			if (package_com_fennenor_magicprogresswidget_mappings == null) {
				package_com_fennenor_magicprogresswidget_mappings = new string[] {
					"com/fennenor/magicprogresswidget/MagicProgressBar:Fennenor.MagicProgressWidget.MagicProgressBar",
					"com/fennenor/magicprogresswidget/MagicProgressCircle:Fennenor.MagicProgressWidget.MagicProgressCircle",
				};
			}

			return Lookup (package_com_fennenor_magicprogresswidget_mappings, klass);
		}
	}
}

#pragma warning restore 1591
