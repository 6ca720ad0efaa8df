/*
 * Defines a test class with two coded steps, one for each of two browser types. Each step launches
 * a browser, navigates it, then focuses and activates its window.
 */
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Design;
using ArtOfTest.WebAii.Design.Execution;

namespace DemoProject2
{
	public class WebTest2 : BaseWebAiiTest
	{
		private Pages _pages;
		public Pages Pages
		{
			// Pages is created once, on first read, then reused.
			get{ if(_pages == null){_pages = new Pages(Manager.Current);} return _pages;}
		}
		[CodedStep(@"New Coded Step")]
		public void WebTest2_CodedStep() 
		{
			Manager.LaunchNewBrowser(BrowserType.FireFox, true);
			Browser browser = Manager.ActiveBrowser;
			browser.NavigateTo("http://www.google.com", true);
			browser.Window.SetFocus();
			browser.Window.SetActive();
		}

		[CodedStep(@"New Coded Step")]
		public void WebTest2_CodedStep1()
		{ 
			Manager.LaunchNewBrowser(BrowserType.InternetExplorer);
			Browser browser = Manager.ActiveBrowser;
			browser.NavigateTo("http://www.google.com", true);
			browser.Window.SetFocus();
			browser.Window.SetActive();
		}
	}
}
