using System;

namespace TelbeLio
{
    /// <summary>
    /// This we centralize codejocks licence helpers!
    /// </summary>
    public static class CodeJocksHelper
    {

        /// <summary>
        /// This method emits the licence string for the report control
        /// </summary>
        /// <returns></returns>
        public static string ReportControl()
        {
            string inLicence = "Report Control Copyright (c) 2003-2013 Codejock Software" + Environment.NewLine;
            inLicence = inLicence + "PRODUCT-ID: Codejock.ReportControl.ActiveX.v16.3" + Environment.NewLine;
            inLicence = inLicence + "VALIDATE-CODE: YOUR-VALIDATE-CODE";

            return inLicence;
        }

        /// <summary>
        /// This method emits the licence string for the command bars
        /// </summary>
        /// <returns></returns>
        public static string CommandBarsLicence()
        {
            string inLicence = "CommandBars Control Copyright (c) 2003-2013 Codejock Software" + Environment.NewLine;
            inLicence = inLicence + "PRODUCT-ID: Codejock.CommandBars.ActiveX.v16.3" + Environment.NewLine;
            inLicence = inLicence + "VALIDATE-CODE: YOUR-VALIDATE-CODE";

            return inLicence;
        }

    }

}
