/// <summary>
/// Keeps name, version and author strings set in the constructor, and joins the name and version
/// into an HTML credit line.
/// </summary>
public class AlvaVo 
    {
        public string alvavoName = "";
        public string alvavoVersion = "";
        public string alvavoAuthor = "";  //作者
		
		public AlvaVo()
		{
			alvavoName = "alvavo";
            alvavoVersion = "1.2.4";
			alvavoAuthor = "Wang Lei";
		}
		
		///<summary>
		/// 返回系统信息
		/// </summary>
		public string getSystemInfor()
		{
			// The closing year comes from the local clock on each call.
			return "Powered by <b>" + alvavoName + "</b> version " + alvavoVersion + "<br> <FONT face='Times New Roman'>&copy;</font> 2012-" + System.DateTime.Now.ToString("yyyy") + " <a href='http://www.alvavo.example' target='_blank'>www.alvavo.example</a>";
		}
	}
