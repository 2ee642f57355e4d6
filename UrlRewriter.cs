/*
 * Rewrites friendly URLs at the start of each request: Init hooks the handler to BeginRequest,
 * which lowercases the last path segment and tests it against three anchored patterns, sending a
 * match to list.aspx, view.aspx or feedBack.aspx with the captured digits as query values.
 */
using System;
using System.Web;
using System.Text.RegularExpressions;

public class UrlRewriter:System.Web.IHttpModule
{
    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="app"></param>
    public void Init(HttpApplication app)
    { 
      
        //注册事件处理程序，以在每个请求开始时进行处理
        app.BeginRequest += new EventHandler(Application_BeginRequest);
    }

    /// <summary>
    /// 清理
    /// </summary>
    public void Dispose()
    {
    }
        /// <summary>
        /// BeginRequest 事件处理程序以在客户端请求特定 URL 时动态替换 URL。 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Application_BeginRequest(object sender, EventArgs e)
        {
            HttpApplication httpApp = sender as HttpApplication;
            HttpContext currentContext = httpApp.Context;
            string path = currentContext.Request.Path;
            // If there is no slash, LastIndexOf gives -1, so the start is 0 and the whole path is
            // kept.
            int nameStart = path.LastIndexOf('/') + 1;
            path = path.Substring(nameStart).ToLower();


            // The suffix group takes .aspx, .html or nothing, so "list-5-2.html" and "list-5-2"
            // both become list.aspx?classID=5&Page=2.
            Regex listRegex = new Regex("^list-(\\d+)-(\\d+)((\\.aspx||\\.html)*)$");
            Match listMatch = listRegex.Match(path);
            //判断－－－－－－－－－－－－－－－－1
            if (listRegex.IsMatch(path))
            {
                string classID = listMatch.Groups[1].Value;
                string page = listMatch.Groups[2].Value;
                currentContext.RewritePath("list.aspx?classID=" + classID + "&Page=" + page);
            }

            // The prefixes differ and are anchored with ^, so at most one of the three checks
            // rewrites a request.
            Regex viewRegex = new Regex("^view-(\\d+)((\\.aspx||\\.html)*)$");
            Match viewMatch = viewRegex.Match(path);
            //判断－－－－－－－－－－－－－－－－2
            if (viewRegex.IsMatch(path))
            {
                string ID = viewMatch.Groups[1].Value;
                currentContext.RewritePath("view.aspx?ID=" + ID);
            }
            // For example, "feedback-3.aspx" becomes feedBack.aspx?Page=3.
            Regex feedbackRegex = new Regex("^feedback-(\\d+)((\\.aspx||\\.html)*)$");
            Match feedbackMatch = feedbackRegex.Match(path);
            //判断 3
            if (feedbackRegex.IsMatch(path))
            {
                string Page = feedbackMatch.Groups[1].Value;
                currentContext.RewritePath("feedBack.aspx?Page=" + Page);
            }






        }
}
