/*
 * Keeps device-fault records as Error values tagged with an ErrorList code, and describes each
 * code with a fixed text table built in the constructor. One error at a time is staged with
 * SetError and turned into a message by CatchError. LogError appends records to a fixed-size array
 * at the slot tracked by currentErr, and ClearLog empties the array and resets that slot index.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FenlaTo.ErrorProvider
{
    class ErrorProvider
    {
        public Error[] errorLogger;

        Error tempError;

        /// <summary>
        /// Index of the next slot LogError writes to; it rises by one per stored record and goes
        /// back to 0 only in ClearLog.
        /// </summary>
        int currentErr;
        /// <summary>
        /// Holds the array size, the number of records the log can keep.
        /// </summary>
        int logLength;
        Dictionary<ErrorList, string> errorDictionary = new Dictionary<ErrorList, string>();

        public ErrorProvider(int logLength = 0)
        {
            if (logLength < 0)
            {
                logLength = 0;
            }

            this.logLength = logLength;
            errorLogger = new Error[logLength];
            currentErr = 0;


            errorDictionary.Add(ErrorList.GeneralError, "General Error");
            errorDictionary.Add(ErrorList.ConnectingFail, "Error connecting to Device");
            errorDictionary.Add(ErrorList.DisconnectFail, "Could not disconnect from Device");
            errorDictionary.Add(ErrorList.SetPortFail, "Unable to Set Port");
            errorDictionary.Add(ErrorList.GetPortValueFail, "Unable to Get Port Value");
            errorDictionary.Add(ErrorList.MdioWriteFail, "MDIO write failed");
            errorDictionary.Add(ErrorList.MdioReadFail, "MDIO read failed");
        }

        public Error TempError
        {
            get { return tempError; }
            set { tempError = value; }
        }
        public string GetErrorDesc(ErrorList Err)
        {
            // The dictionary indexer throws KeyNotFoundException for any code not added in the
            // constructor.
            return errorDictionary[Err];
        }

        public string CatchError()
        {
            string errMsg;

            // An empty caller gives only the description, such as "MDIO read failed"; otherwise
            // the result is "caller : MDIO read failed".
            if (tempError.caller == "")
            {
                errMsg = GetErrorDesc(tempError.error);
            } else
            {
                errMsg = tempError.caller + " : " + GetErrorDesc(tempError.error);
            }
            
            return errMsg;
        }

        public void LogError(string _errorSource,string _caller, ErrorList error)
        {
            if (currentErr < logLength &&
                (currentErr == 0 || errorLogger[currentErr - 1].errorSource != _errorSource))        //don't save the same error repetetly
            {
                errorLogger[currentErr].errorSource = _errorSource;
                errorLogger[currentErr].caller = _caller;
                errorLogger[currentErr].error = error;
                currentErr++;
            }
        }

        public void SetError(string errorSource, ErrorList error, string caller = "")
        {
            tempError.errorSource = errorSource;
            tempError.caller = caller;
            tempError.error = error;
        }

        public void ClearLog()
        {
            Array.Clear(errorLogger, 0, logLength);
            currentErr = 0;
        }




    }
}
