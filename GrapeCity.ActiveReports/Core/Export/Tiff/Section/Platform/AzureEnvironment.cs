/*
 * Reports Azure hosting only when WEBSITE_INSTANCE_ID and AZURE_FUNCTIONS_ENVIRONMENT are both set
 * and non-empty; otherwise it returns false.
 */
using System;

namespace GrapeCity.ActiveReports.Core.Export.Tiff.Section.Platform {
	static class AzureEnvironment {
		public static bool IsAzure {
			get {
				var instanceId = Environment.GetEnvironmentVariable("WEBSITE_INSTANCE_ID");
				var functionsEnvironment = Environment.GetEnvironmentVariable("AZURE_FUNCTIONS_ENVIRONMENT");
				return !string.IsNullOrEmpty(instanceId) && !string.IsNullOrEmpty(functionsEnvironment);
			}
		}
	}
}
