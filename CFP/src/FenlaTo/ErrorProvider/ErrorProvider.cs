namespace FenlaTo.ErrorProvider
{
	public class Error
	{
		public string errorSource;
		public string caller;
		public ErrorList error;
	}

	/// <summary>
	/// Error Provider Class
	/// Description: This class formats the errors of the code for display.
	///     It records the source of the error, and the method which called
	/// </summary>
    public class ErrorProvider
    {

        Error tempError;
        public Error TempError
        {
            get { return tempError; }
            set { tempError = value; }
        }

     
        private int deviceID;

        public ErrorProvider(int deviceID)
        {
            this.deviceID = deviceID;
            
            tempError = new Error();
            
            
           
        }

       public string CatchError()
        {
            string error;
            string dID = this.deviceID.ToString();

            if (tempError.error >= 0)
            {
                error = "[" + dID + "] " + tempError.error.ToString("g") +" | Caller:" + tempError.caller + " | Error Source:" + tempError.errorSource;
            } else{
                error = "[" + dID + "] " + tempError.error +" | Caller:" + tempError.caller + " | Error Source:" + tempError.errorSource;
            }
            return error; 
        }


    }

	public enum ErrorList : short
	{
		GeneralError=1,
		Connect_Err,
		Disconnect_Err,
		SetPort_Err,
		GetPort_Err,
		MDIO_W_Err,
		MDIO_R_Err,
        
       
        
		Err_2
	};

}
