/*
 * Drives one hidden Word instance, held in m_WordApp, and works on its active document and its
 * current selection. It creates documents, blank or from a template file, and moves the cursor to
 * story ends, bookmarks, tables and cells. It types and formats text, fills bookmarks and table
 * cells, and saves, closes or quits. NewWordApp must run first, because every other method uses
 * m_WordApp without a null check. Most editing methods act at the Selection, so the order of the
 * navigation calls decides where text lands.
 */
using System;
using Microsoft.Office.Interop.Word;
using System.IO;
using System.Reflection;
namespace compass.Common
{
	/// <summary>
	/// The constructor validates against the license provider named here; if
	/// LicenseManager.Validate rejects the type, construction throws before any field is set.
	/// </summary>
	[System.ComponentModel.LicenseProvider(typeof(Licensing.LicenseKeyProvider))]
	public class WordLib
	{
		/// <summary>
		/// The one Word instance. It is null until NewWordApp runs, and null again after
		/// CloseWordApp.
		/// </summary>
		private Microsoft.Office.Interop.Word.Application m_WordApp;
		private String m_strOpenFileName ;
		private String m_strSaveFileName ;
		/// <summary>
		/// Holds Type.Missing. It is passed by ref for optional COM parameters so that Word applies
		/// its own defaults, and several methods below share it.
		/// </summary>
		private object missing;


		public String OpenFileName
		{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return m_strOpenFileName ;
			}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{ 
				m_strOpenFileName = value ;
			}
		}
		

		public String SaveFileName
		{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return m_strSaveFileName ;
			}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{ 
				m_strSaveFileName = value ;
			}
		}
		

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public WordLib()
		{
			System.ComponentModel.LicenseManager.Validate(typeof(WordLib));

			m_WordApp = null ;
			missing = Type.Missing;
			m_strOpenFileName = "";
			m_strSaveFileName = "";
		}


		
        /// <summary>
        /// Both branches end with a new hidden instance and return true. If an instance already
        /// exists, it goes through CloseWordApp first so the old process is quit before the field
        /// is overwritten.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool NewWordApp()	
		{
			bool bresult = false;
			if(m_WordApp == null)
			{					
				m_WordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
				m_WordApp.Visible = false;
				bresult =true ;
			}
			else
			{
				CloseWordApp();
				m_WordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
				m_WordApp.Visible = false;
				bresult =true ;				
			}
			return bresult;
		}


        /// <summary>
        /// Adds a document based on Word's default template, which becomes the active document for
        /// the save and edit methods. It needs NewWordApp to have run.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool NewWordFile()	
		{
			bool bresult = false;

			object nullobj = Missing.Value;
			m_WordApp.Documents.Add(ref nullobj, ref nullobj, ref nullobj, ref nullobj);

			bresult =true ;
			
            return bresult;
		}
		

        /// <summary>
        /// Checks the path before Word sees it: an empty string, or a path File.Exists rejects,
        /// throws a plain Exception whose message includes the path. A null template fails at
        /// ToString. The parameter is an object so that it can be passed by ref to Documents.Add.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool NewWordFile(object template)
		{
			bool bresult = false;

			if(template.ToString()=="")
				throw new Exception("Template不可為空") ;
			if(System.IO.File.Exists(template.ToString())==false)
				throw new Exception(template + "檔案不存在");
			object missing = System.Reflection.Missing.Value;
			m_WordApp.Documents.Add(ref template, ref missing, ref missing, ref missing);
			bresult = true;
			return bresult;
		}
		

        /// <summary>
        /// Uses the same checks as NewWordFile(template) and returns the Document. Because it calls
        /// Documents.Add, the file serves as the template for a new document and is not opened
        /// itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Microsoft.Office.Interop.Word.Document OpenWordFile(object template)
        {
            Microsoft.Office.Interop.Word.Document doc;
            if (template.ToString() == "")
                throw new Exception("Template不可為空");
            if (System.IO.File.Exists(template.ToString()) == false)
                throw new Exception(template + "檔案不存在");

            object missing = System.Reflection.Missing.Value;
            doc = m_WordApp.Documents.Add(ref template, ref missing, ref missing, ref missing);
            return doc;
        }



        /// <summary>
        /// Saves the active document under its current name. The result is always true: failures
        /// surface as COM exceptions, not as false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool SaveActiveWordFile()
		{
			m_WordApp.ActiveDocument.Save();
			bool bresult = true ;
			return bresult ;
		}


        /// <summary>
        /// Passes fileName followed by the shared missing value for all 15 remaining SaveAs
        /// parameters, so the format and every other option are left to Word.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool SaveWordFileAS(object fileName)
		{
			m_WordApp.ActiveDocument.SaveAs(ref fileName,
				ref missing, ref missing, ref missing, ref missing,
				ref missing, ref missing, ref missing, ref missing,
				ref missing, ref missing, ref missing, ref missing,
				ref missing, ref missing, ref missing);
			bool bresult = true ;
			return bresult ;
		}


        /// <summary>
        /// The cast to _Application selects the Quit method, because on Application the name also
        /// refers to an event. The finally block runs even if Quit throws. The second
        /// collect-and-wait round collects wrappers whose finalizers ran in the first round, so no
        /// managed references keep the Word process alive.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void CloseWordApp()
		{
	
            try
            {
                if (m_WordApp != null)
                {
                    ((Microsoft.Office.Interop.Word._Application)m_WordApp).Quit(ref missing, ref missing, ref missing);
                    // Clearing the field sends a later NewWordApp down its create branch and makes
                    // a repeated CloseWordApp do nothing but collect.
                    m_WordApp = null;
                }
			}
			finally
			{
				GC.Collect();
				GC.WaitForPendingFinalizers();
		
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
           
		}

     
        /// <summary>
        /// Quits through m_WordApp.Application but, unlike CloseWordApp, keeps the field set and
        /// skips the garbage-collection rounds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Quit()
		{
		    object filename = System.Reflection.Missing.Value;
		    ((Microsoft.Office.Interop.Word._Application)m_WordApp.Application).Quit(ref filename, ref filename, ref filename);
		}

        /// <summary>
        /// Does the same as SaveActiveWordFile without a return value; the _Document cast selects
        /// the Save method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Save()
		{
            ((Microsoft.Office.Interop.Word._Document)(m_WordApp.ActiveDocument)).Save();      
		}

        /// <summary>
        /// The string is boxed into an object because SaveAs takes every argument by ref; the 15
        /// arguments after the name are all missing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SaveAs(string strFileName)
		{
			Object nullobject=System.Reflection.Missing.Value;
            Object objfilename;
			objfilename = strFileName;				

            m_WordApp.ActiveDocument.SaveAs(ref objfilename, ref nullobject, ref nullobject, ref nullobject,
                ref nullobject, ref nullobject, ref nullobject, ref nullobject, ref nullobject,
                ref nullobject, ref nullobject, ref nullobject, ref nullobject, ref nullobject, ref nullobject , ref nullobject);
		}


        /// <summary>
        /// objType is passed in the FileFormat position, the second SaveAs parameter. The active
        /// document is then closed with its three Close options missing, so afterwards no later
        /// call can rely on it still being the active document.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SaveAsHtml(string strFileName)
		{
			Object nullobject=System.Reflection.Missing.Value;
            Object objfilename;
            Object objType;
			objfilename = strFileName;			
			objType=8;
		
            m_WordApp.ActiveDocument.SaveAs(ref objfilename, ref objType, ref nullobject, ref nullobject, 
                ref nullobject, ref nullobject, ref nullobject, ref nullobject, ref nullobject,
                ref nullobject, ref nullobject, ref nullobject, ref nullobject, ref nullobject, ref nullobject, ref nullobject);
		
            ((Microsoft.Office.Interop.Word._Document)m_WordApp.ActiveDocument).Close(ref nullobject, ref nullobject, ref nullobject);
		}


        /// <summary>
        /// Selects the whole main story and copies it to the clipboard; the selection stays
        /// extended over all of it after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void CopyAll()
		{
			m_WordApp.Selection.WholeStory();
			m_WordApp.Selection.Copy();
		}


        /// <summary>
        /// Pastes the clipboard at the selection with default format recovery, for example the
        /// content that CopyAll copied from another document.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void PasetAll()
		{
		    m_WordApp.Selection.PasteAndFormat(WdRecoveryType.wdPasteDefault);
		}


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Clear()
		{
			// index1 and index2 go to Delete as its Unit and Count, and the whole story is
			// selected before the call.
			object index1 = 1;
			object index2 = 1;
			
			//select the whole story
			m_WordApp.Selection.WholeStory();
			// With the entire story selected, Delete empties the document body.
			m_WordApp.Selection.Delete(ref index1, ref index2);
		}


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string GetSelectionText()
		{
			return m_WordApp.Selection.Text;
		}


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void InsertText(string strText)
		{
			// Types the text at the selection.
			m_WordApp.Selection.TypeText(strText);
		}


        /// <summary>
        /// Types a paragraph mark, not a manual line break, at the selection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void InsertLineBreak()
		{
			m_WordApp.Selection.TypeParagraph();
		}


        /// <summary>
        /// Adds nline paragraph marks; for example 3 gives three marks, and zero or a negative
        /// value adds none.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void InsertLineBreak(int nline)
		{
            int count = 0;
            while (count < nline)
            {
				m_WordApp.Selection.TypeParagraph();
                count++;
            }
		}


        /// <summary>
        /// Matching is exact and case-sensitive. "Left", "Right" and "Center" set the matching
        /// alignment, and a null or unmatched value leaves the paragraph format unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SetAlignment(string strType)
		{
			if(strType=="Left")
			{
				m_WordApp.Selection.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
			}
			else if(strType=="Right")
			{
				m_WordApp.Selection.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphRight;
			}
			else if(strType!=null)	
			{
				if(strType=="Center")
					m_WordApp.Selection.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphCenter;
				else if(strType=="CENTER")
					m_WordApp.Selection.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphJustify;
			}
		}


        /// <summary>
        /// Each call switches on at most one attribute: "B" bold, "I" italic, "S" subscript, and
        /// anything else is ignored. Attributes that are already on stay on; SetFont() clears them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SetFont(string strType)
		{
			if(strType=="B")
			{
				m_WordApp.Selection.Font.Bold=1;
			}			
			else if(strType=="I")
			{
				m_WordApp.Selection.Font.Italic=1;
			}
			else if(strType=="S")
			{
				m_WordApp.Selection.Font.Subscript=1;
			}
		}


        /// <summary>
        /// Switches off all three attributes that SetFont(string) can switch on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetFont()
        {
			m_WordApp.Selection.Font.Bold = 0;
			m_WordApp.Selection.Font.Italic = 0;
			m_WordApp.Selection.Font.Subscript = 0;
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SetFontName(string strType)
		{
			m_WordApp.Selection.Font.Name=strType;
		}


        /// <summary>
        /// Font.Size is a float, so only whole point sizes can be set through this int parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SetFontSize(int nSize)
		{
			m_WordApp.Selection.Font.Size=(float)nSize;
		}


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void InsertPagebreak()
		{
			// The break type is boxed into an object because InsertBreak takes it by ref.
			object objBreakType = (object)7;
			m_WordApp.Selection.InsertBreak(ref objBreakType);
		}


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool isHasBookMark(string strBookMarkName)
		{
            // Checks the name against the active document's bookmark collection, so a caller can
            // test it before GotoBookMark or UpdateBookmark.
            bool result = m_WordApp.ActiveDocument.Bookmarks.Exists(strBookMarkName);
			return result;
		}


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void GotoBookMark(string strBookMarkName)
		{
			object missObj =  Type.Missing ;
			// direction is passed in GoTo's first (What) position and the bookmark name in its
			// fourth (Name) position. The selection moves there, so later InsertText calls write
			// at the bookmark.
			object direction = -1;
			object objectname = strBookMarkName ;
			
			m_WordApp.Selection.GoTo(ref direction,
				ref missObj ,ref missObj ,ref objectname );
		}


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void GoToTheEnd()
		{
			object missObj =  Type.Missing ;
			object UnitObj = WdUnits.wdStory;

			// Moves the selection to the end of the main story. Extend is missing, so the
			// selection moves rather than being extended.
			m_WordApp.Selection.EndKey(ref UnitObj,ref missObj );
		}


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GoToTheBeginning()
        {
            object missObj = Type.Missing;
            object UnitObj = WdUnits.wdStory;

            // The same as GoToTheEnd, but it moves to the start of the story.
            m_WordApp.Selection.HomeKey(ref UnitObj, ref missObj);
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GoToTheTable(int ntable)
        {
            object missobj = Type.Missing;
            object unit;
            object Direction;
        
			unit = WdGoToItem.wdGoToTable;
            Direction = WdGoToDirection.wdGoToFirst;
            object nxtsel = ntable;
            // GoTo is called with the table item, the first direction and ntable as Count.
            m_WordApp.Selection.GoTo(ref unit, ref Direction, ref nxtsel, ref missobj);
		
			m_WordApp.Selection.Find.ClearFormatting();
		
            // Setting the text to empty erases whatever the selection covers after the jump,
            // before the caller types into the table.
            m_WordApp.Selection.Text = "";
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GoToRightCell()
        {
            object missing = Type.Missing;
            object unit = WdUnits.wdCell;
            // Moves one cell to the right, so a following InsertText writes into the next cell.
            m_WordApp.Selection.MoveRight(ref unit, ref missing, ref missing);
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GoToLeftCell()
        {
            object missing = Type.Missing;
            object unit = WdUnits.wdCell;
            m_WordApp.Selection.MoveLeft(ref unit, ref missing, ref missing);
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GoToDownCell()
        {
            object missing = Type.Missing;
            object unit = WdUnits.wdLine;
            // This unit is a line, not a cell, so in a cell whose text wraps onto several lines
            // the selection may stay in the same cell.
            m_WordApp.Selection.MoveDown(ref unit, ref missing, ref missing);
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GoToUpCell()
        {
            object missing = Type.Missing;
            object unit = WdUnits.wdLine;
            m_WordApp.Selection.MoveUp(ref unit, ref missing, ref missing);
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void InsertPageNumber(string strType,bool bHeader)
		{
			object objAlignment , objFirstPage;

			// false is Add's FirstPage argument, so no page number is shown on the first page.
			objFirstPage = false ;

			// The strings are case-sensitive; any value other than "Center", "Right" or "Left"
			// returns before anything is added.
			switch(strType)
			{
				case "Center":
					objAlignment = WdPageNumberAlignment.wdAlignPageNumberCenter;			
					break;
				case "Right":
					objAlignment = WdPageNumberAlignment.wdAlignPageNumberRight;			
					break;
				case "Left":
					objAlignment = WdPageNumberAlignment.wdAlignPageNumberLeft;			
					break;
				default:
					return;
			}

			HeaderFooter headerFooter;
			// Only the first section of the selection gets the number, in its primary header or
			// footer according to bHeader.
			if(bHeader)
				headerFooter = m_WordApp.Selection.Sections[1].Headers[WdHeaderFooterIndex.wdHeaderFooterPrimary];
			else
				headerFooter = m_WordApp.Selection.Sections[1].Footers[WdHeaderFooterIndex.wdHeaderFooterPrimary];
			headerFooter.PageNumbers.Add(ref objAlignment,ref objFirstPage);	
		}


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ReleaseObj(object o)
		{
			// Each ReleaseComObject call lowers the wrapper's reference count and returns the new
			// count; the loop ends once it returns 1 or less.
			try
			{
				while(System.Runtime.InteropServices.Marshal.ReleaseComObject(o)>1){};
			}
			finally
			{
				o=null;
			}
		}


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void UpdateBookmark(Microsoft.Office.Interop.Word.Bookmark bookmark , string  newText)
		{		
			object range;
			range = bookmark.Range;
			// The name is read first because replacing a bookmark's text deletes the bookmark.
			// Bookmarks.Add then recreates it under the same name on the range captured before the
			// write.
			String bookmarkName = bookmark.Name ;
			
			bookmark.Range.Text = newText ;
			m_WordApp.ActiveDocument.Bookmarks.Add(bookmarkName , ref range);
		}


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void UpdateTableContent(int tableId, int lineId, int columnId, string context)
		{				
			// Word collections are 1-based: tableId counts the tables in the active document, and
			// Cell takes a row and then a column.
			Microsoft.Office.Interop.Word.Table table =m_WordApp.ActiveDocument.Tables[tableId];

			table.Cell(lineId , columnId ).Range.Text = context;
		}


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void InsertPicture(string pictureFileName)
		{			
		    // Adds the picture inline at the selection; LinkToFile, SaveWithDocument and Range are
		    // missing, so Word's defaults apply.
		    m_WordApp.Selection.InlineShapes.AddPicture( pictureFileName ,  ref missing , ref missing,ref missing);
		}


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void DeleteBookmark(string bookmarkName)
		{

		}


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void DeleteText(string text)
		{
			object findText = text;
			object replaceText = "";
			object Replace = (object)WdReplace.wdReplaceAll;

			// Clears the formatting left on the Find and Replacement objects, for example by
			// GoToTheTable, so earlier format criteria don't narrow or restyle the matches.
			m_WordApp.Selection.Find.ClearFormatting();
			m_WordApp.Selection.Find.Replacement.ClearFormatting();
			m_WordApp.Selection.Find.Replacement.Text = "";
			// Passes the text as FindText, an empty ReplaceWith and wdReplaceAll, so every match
			// within the search scope is removed in one call.
			m_WordApp.Selection.Find.Execute(ref findText, ref missing,
				ref missing, ref missing,
				ref missing, ref missing, ref missing,
				ref missing, ref missing, ref replaceText,
				ref Replace, ref missing, ref missing,
				ref missing, ref missing);
		}


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public int CountPage()
		{
			WdStatistic nUnitStatistic;
			int result  =0 ;
			nUnitStatistic = WdStatistic.wdStatisticPages;
			// Asks Word for the page statistic of the active document, as laid out at the moment
			// of the call.
			result = m_WordApp.ActiveDocument.ComputeStatistics(nUnitStatistic ,ref missing);
			return result;
		}
    }
}
