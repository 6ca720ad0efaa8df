// Stand-in for the ArtOfTest.WebAii test framework and the browsers that it drives: a browser here
// fetches each page over HTTP and parses it with HtmlAgilityPack; it shows no window.
using System;
using System.Linq;
using System.Net.Http;
using ArtOfTest.WebAii.Controls.HtmlControls;
using HtmlAgilityPack;

namespace ArtOfTest.WebAii.Core
{
	public enum BrowserType { FireFox, InternetExplorer }

	public class Manager
	{
		public static Manager Current { get; private set; }

		public Browser ActiveBrowser { get; private set; }

		public Manager() {
			Current = this;
		}

		public void LaunchNewBrowser(BrowserType browserType, bool waitUntilReady = false) {
			ActiveBrowser = new Browser(browserType);
		}
	}

	public class Browser
	{
		private static readonly HttpClient _client = new HttpClient();

		internal HtmlDocument Document = new HtmlDocument();

		public BrowserType BrowserType { get; }
		public string Url { get; private set; }
		public Window Window { get; } = new Window();
		public Find Find { get; }

		internal Browser(BrowserType browserType) {
			BrowserType = browserType;
			Find = new Find(this);
		}

		// Loads at once, so there is never anything to wait for.
		public void NavigateTo(string url, bool waitUntilLoaded = false) {
			HtmlDocument document = new HtmlDocument();
			document.LoadHtml(_client.GetStringAsync(url).GetAwaiter().GetResult());
			Document = document;
			Url = url;
		}
	}

	public class Window
	{
		public bool IsFocused { get; private set; }
		public bool IsActive { get; private set; }

		public void SetFocus() {
			IsFocused = true;
		}

		public void SetActive() {
			IsActive = true;
		}
	}

	public class Find
	{
		private Browser _browser;

		internal Find(Browser browser) {
			_browser = browser;
		}

		public T ByExpression<T>(params string[] clauses) where T : HtmlControl, new() {
			HtmlFindExpression expression = new HtmlFindExpression(clauses);
			HtmlNode element = _browser.Document.DocumentNode.Descendants().FirstOrDefault(expression.IsMatch);
			return element == null ? null : new T { Element = element };
		}
	}

	public class HtmlFindExpression
	{
		private string[] _clauses;

		public HtmlFindExpression(params string[] clauses) {
			_clauses = clauses;
		}

		/// <summary>
		/// Each clause is split at its first '=' and its value is compared exactly, or
		/// case-insensitively for tagname. Unlike WebAii, which reads marks after '=' such as '~'
		/// as a partial-match operator, this stub treats such a mark as part of the value.
		/// </summary>
		internal bool IsMatch(HtmlNode element) {
			return _clauses.All(clause => {
				string name = clause.Substring(0, clause.IndexOf('=')), value = clause.Substring(name.Length + 1);
				return name == "tagname"
					? string.Equals(element.Name, value, StringComparison.OrdinalIgnoreCase)
					: element.GetAttributeValue(name, null) == value;
			});
		}
	}
}

namespace ArtOfTest.WebAii.Controls.HtmlControls
{
	public class HtmlControl
	{
		public HtmlNode Element { get; internal set; }
	}

	public class HtmlInputText : HtmlControl
	{
	}
}

namespace ArtOfTest.WebAii.TestTemplates
{
	public class HtmlPage
	{
		protected string Url { get; }
		protected ArtOfTest.WebAii.Core.Find Find { get; }

		public HtmlPage(string url, ArtOfTest.WebAii.Core.Find find) {
			Url = url;
			Find = find;
		}
	}
}

namespace ArtOfTest.WebAii.Design
{
	[AttributeUsage(AttributeTargets.Method)]
	public class CodedStepAttribute : Attribute
	{
		public CodedStepAttribute(string description) {
		}
	}
}

namespace ArtOfTest.WebAii.Design.Execution
{
	public class BaseWebAiiTest
	{
		public ArtOfTest.WebAii.Core.Manager Manager {
			get { return ArtOfTest.WebAii.Core.Manager.Current; }
		}
	}
}
