/*
 * Tells GeneratorFactory whether the process runs on Azure (App Service or Functions), where the
 * Windows imaging path is not used. Same test as 003's AzureEnvironment: both WEBSITE_INSTANCE_ID
 * and AZURE_FUNCTIONS_ENVIRONMENT set and non-empty.
 */
using System;

namespace GrapeCity.ActiveReports.Core.Export.Image.Page.Generators
{
	static class AzureHost
	{
		public static bool IsAzure
		{
			get
			{
				return !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("WEBSITE_INSTANCE_ID"))
					&& !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("AZURE_FUNCTIONS_ENVIRONMENT"));
			}
		}
	}
}
