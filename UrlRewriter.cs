using System;
using System.Web;
using System.Web.Caching;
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
            string x = currentContext.Request.Path;
            int pAllcate = x.LastIndexOf('/') + 1;
            x = x.Substring(pAllcate).ToLower();


            Regex regex = new Regex("^list-(\\d+)-(\\d+)((\\.aspx||\\.html)*)$");
            Match m = regex.Match(x);
            //判断－－－－－－－－－－－－－－－－1
            if (regex.IsMatch(x))
            {
                string classID = m.Groups[1].Value;
                string page = m.Groups[2].Value;
                currentContext.RewritePath("list.aspx?classID=" + classID + "&Page=" + page);
            }

            Regex regex1 = new Regex("^view-(\\d+)((\\.aspx||\\.html)*)$");
            Match m1 = regex1.Match(x);
            //判断－－－－－－－－－－－－－－－－2
            if (regex1.IsMatch(x))
            {
                string ID = m1.Groups[1].Value;
                currentContext.RewritePath("view.aspx?ID=" + ID);
            }
            Regex regex2 = new Regex("^feedback-(\\d+)((\\.aspx||\\.html)*)$");
            Match m2 = regex2.Match(x);
            //判断 3
            if (regex2.IsMatch(x))
            {
                string Page = m2.Groups[1].Value;
                currentContext.RewritePath("feedBack.aspx?Page=" + Page);
            }






        }
}
