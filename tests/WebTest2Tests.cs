/*
 * Tests that run WebTest2's coded steps and then check the Manager's active browser: its type,
 * that its window was focused and activated, and whether the page elements are found in it.
 */
using ArtOfTest.WebAii.Core;
using Xunit;

namespace DemoProject2.Tests
{
	public class WebTest2Tests
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so each test gets a fresh Manager, and
		/// constructing it makes it Manager.Current.
		/// </summary>
		private Manager _manager = new Manager();
		private WebTest2 _test = new WebTest2();

		private void AssertOnThePage(BrowserType browserType) {
			Browser browser = _manager.ActiveBrowser;
			Assert.Equal(browserType, browser.BrowserType);
			Assert.True(browser.Window.IsFocused);
			Assert.True(browser.Window.IsActive);
			Assert.NotNull(_test.Pages.Google.LstIbText);
			Assert.NotNull(_test.Pages.Google0.GsrBODYTag);
		}

		[Fact]
		public void CodedStepOpensFireFoxOnTheSite() {
			_test.WebTest2_CodedStep();
			AssertOnThePage(BrowserType.FireFox);
		}

		[Fact]
		public void CodedStep1OpensInternetExplorerOnTheSite() {
			_test.WebTest2_CodedStep1();
			AssertOnThePage(BrowserType.InternetExplorer);
		}

		[Fact]
		public void PagesReadTheBrowserThatIsActiveNow() {
			_test.WebTest2_CodedStep();
			// The new browser holds an empty document, so both lookups return null only if the
			// pages search the browser that is active now.
			_manager.LaunchNewBrowser(BrowserType.InternetExplorer);
			Assert.Null(_test.Pages.Google.LstIbText);
			Assert.Null(_test.Pages.Google0.GsrBODYTag);
		}
	}
}
