/*
 * Reports a caught exception in a modal OK message box titled "Unexpected Exception", showing the
 * exception message, the caller-supplied module name and the name of the method in e.TargetSite.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace M200_DRALAVO.Errors
{
    class ErrorExceptions
    {
     
	   public static void HandleException(String moduleName, Exception e )
	    {
		    String message = null;
		    String caption = null;

		    message = "Exception: " + e.Message + Environment.NewLine + "Module: " + moduleName + 
				    Environment.NewLine + "Method: " + e.TargetSite.Name;
		    caption = "Unexpected Exception";
            MessageBox.Show(message, caption, MessageBoxButtons.OK);		
	    }

    }
}
