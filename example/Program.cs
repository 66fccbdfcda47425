/*
 * Writes a few captions to the console, most read through static properties and one looked up by
 * key, and fills in two format strings with sample values.
 */
using System;
using SelraNia.Shared.Web.Resources;

Console.WriteLine($"{QueryBuilderResources.AddCriterionButtonLabel}: {QueryBuilderResources.AddCriterionButtonToolTip}");
Console.WriteLine($"{QueryBuilderResources.OperatorContainsLabel} / {QueryBuilderResources.OperatorIsLabel} / {QueryBuilderResources.OperatorInLabel}");
Console.WriteLine(string.Format(QueryBuilderResources.SavedSearchMessageFormat, "Open tasks"));

Console.WriteLine($"{WebCaptions.SUBJECT}, {WebCaptions.PRIORITY}: {WebCaptions.High}");
// The key is looked up at run time for the current UI culture, so a misspelled key gives null and
// an empty line rather than a compile error.
Console.WriteLine(WebCaptions.ResourceManager.GetString("SystemReopen"));
Console.WriteLine(string.Format(WebCaptions.DueDateChangedFromTo, "2026-12-01", "2026-12-15"));
