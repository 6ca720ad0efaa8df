/*
 * Builds page objects for a test run on top of the Manager it is given. Each Google or Google0
 * read creates a new page object tied to the Find of the browser that is active at that moment, so
 * a browser must already be active before either is read. Each page class finds one element by tag
 * name and id, and repeats the same search terms as a reusable HtmlFindExpression in its
 * ExpressionDefinitions.
 */
namespace DemoProject2
{
	/// <summary>
	/// Summary description for Pages.
	/// </summary>
	public class Pages
	{
		private ArtOfTest.WebAii.Core.Manager _manager;
		
		/// <summary>
		/// To access Pages you must pass the Manager's instance to the constructor.
		/// </summary>
		/// <param name="manager"></param>
		public Pages(ArtOfTest.WebAii.Core.Manager manager) {
			_manager = manager;
		}		

		public GooglePage Google
		{
			// Nothing is cached here: every read makes a new page object.
			get {return new GooglePage("https://www.google.co.in/?gfe_rd=cr&ei=OI-TVabYOqTv8wfqrbHIDg&gws_rd=ssl", _manager.ActiveBrowser.Find);}		
		}

		public Google0Page Google0
		{
			// The address differs from Google's only by the part after '#'.
			get {return new Google0Page("https://www.google.co.in/?gfe_rd=cr&ei=OI-TVabYOqTv8wfqrbHIDg&gws_rd=ssl#q=Telerik", _manager.ActiveBrowser.Find);}		
		}

		public class GooglePage : ArtOfTest.WebAii.TestTemplates.HtmlPage
		{		
		
			public GooglePage(string url, ArtOfTest.WebAii.Core.Find find)
				: base(url, find)
			{
			}			
			
			public ExpressionDefinitions Expressions
			{
				get {return new ExpressionDefinitions();}
			}
			
			public ArtOfTest.WebAii.Controls.HtmlControls.HtmlInputText LstIbText
			{
				// The search runs again on every read, so it reflects the page as it is now.
				get { return Find.ByExpression<ArtOfTest.WebAii.Controls.HtmlControls.HtmlInputText>("tagname=input", "id=lst-ib");}
			}
			

			#region Expressions Class.
			public class ExpressionDefinitions
			{
				/// <summary>
				/// These terms match LstIbText's, so change both together.
				/// </summary>
				public ArtOfTest.WebAii.Core.HtmlFindExpression LstIbText = new ArtOfTest.WebAii.Core.HtmlFindExpression("tagname=input","id=lst-ib");
			}
			#endregion
		}


		public class Google0Page : ArtOfTest.WebAii.TestTemplates.HtmlPage
		{		
		
			public Google0Page(string url, ArtOfTest.WebAii.Core.Find find)
				: base(url, find)
			{
			}			
			
			public ExpressionDefinitions Expressions
			{
				get {return new ExpressionDefinitions();}
			}
			
			public ArtOfTest.WebAii.Controls.HtmlControls.HtmlControl GsrBODYTag
			{
				get { return Find.ByExpression<ArtOfTest.WebAii.Controls.HtmlControls.HtmlControl>("tagname=body", "id=gsr");}
			}
			

			#region Expressions Class.
			public class ExpressionDefinitions
			{
				/// <summary>
				/// These terms match GsrBODYTag's, so change both together.
				/// </summary>
				public ArtOfTest.WebAii.Core.HtmlFindExpression GsrBODYTag = new ArtOfTest.WebAii.Core.HtmlFindExpression("tagname=body","id=gsr");
			}
			#endregion
		}
	}
}
