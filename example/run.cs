#:project ../src/DemoProject2.csproj
// Does the part of the test host that runs WebTest2: each [CodedStep] in turn, then what it left.
using System.Reflection;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Design;
using DemoProject2;

Manager manager = new Manager();
WebTest2 test = new WebTest2();
foreach (MethodInfo step in typeof(WebTest2).GetMethods().Where(m => m.GetCustomAttribute<CodedStepAttribute>() != null))
{
	step.Invoke(test, null);
	Browser browser = manager.ActiveBrowser;
	Console.WriteLine($"{step.Name}: {browser.BrowserType} at {browser.Url}, focused: {browser.Window.IsFocused}, active: {browser.Window.IsActive}");
	Console.WriteLine($"  LstIbText {(test.Pages.Google.LstIbText == null ? "not found" : "found")}, GsrBODYTag {(test.Pages.Google0.GsrBODYTag == null ? "not found" : "found")}");
}
