/*
 * Coded steps for a data-driven web test, tied across iterations by an XML file on disk. In each
 * iteration the first step loads the value the previous iteration saved and compares it with the
 * current row's Col1. It types Col1 into the Google search box if the two differ, and clears the
 * box if they match. The second step then saves Col1 for the next iteration to read.
 */
using System;
using ArtOfTest.WebAii.Design;
using ArtOfTest.WebAii.Design.Execution;
using ArtOfTest.WebAii.Controls;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.ControlInternals;
using ArtOfTest.WebAii.Win32;
using ArtOfTest.WebAii.Win32.Dialogs;
using ArtOfTest.Common.Win32;

namespace TestProject6
{
    public class WebTest : BaseWebAiiTest
    {

        private Pages _pages = null;

        /// <summary>
        /// Created on first access with Manager.Current, then reused for the life of this test
        /// object.
        /// </summary>
        public Pages Pages
        {
            get
            { 
                if (_pages == null)
                    _pages = new Pages(Manager.Current); 

                return _pages;
            }
        }

        public void SaveValue(string iterationText) {

            string filePath = @"C:\IterationValue.xml";
            System.Xml.Linq.XElement root = new System.Xml.Linq.XElement("IterationValue");
            root.Add(new System.Xml.Linq.XElement("iteration",iterationText));
            // Save replaces the whole file, so only the most recent value is ever kept.
            root.Save(filePath);
        
        }

        public string LoadValue() {
            string filePath = @"C:\IterationValue.xml";
            // Before the first iteration nothing has been saved, so there is no last value.
            if (!System.IO.File.Exists(filePath))
                return null;
            System.Xml.Linq.XElement root = System.Xml.Linq.XElement.Load(filePath);

        
            // Reads the single iteration element in the layout that SaveValue writes.
            return root.Element("iteration").Value;
        }

        [CodedStep(@"Enter text 'Telerik' in 'GbqfqText'")]
        public void WebTest_CodedStep()
        {
          string iterationValue = Data["Col1"].ToString();
          string lastIterationValue = LoadValue();

          // Example: with rows "a" then "a", the first iteration loads null and types "a", then
          // the second step saves "a"; the next iteration loads "a", finds it equal, and clears
          // the box.
          if (iterationValue != lastIterationValue)
          {
              Actions.SetText(this.Pages.Google.GbqfqText, iterationValue);
          }
          else {
              Actions.SetText(this.Pages.Google.GbqfqText,String.Empty);
          }
        }

        [CodedStep(@"New Coded Step")]
        public void WebTest_CodedStep1()
        {
          // Runs after the first step, so the value saved here is the one the next iteration
          // compares against.
          string iterationValue = Data["Col1"].ToString();
          SaveValue(iterationValue);
        }
    }
}
