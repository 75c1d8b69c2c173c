/*
 * Renders the categories page: a tab bar, a tree container, a paged table of configuration
 * entries, a hidden add/edit form and the script includes. Execute first sets the shared layout
 * and then writes the markup in document order, so the order of the write calls is the order of
 * the HTML. Each stylesheet and script URL is built by putting ViewBag.Domain in front of a fixed
 * path. The table, both trees and the form are written empty; they carry only ids, classes and
 * layui options.
 */
namespace ASP
{
    using System;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;


    /// <summary>
    /// Page class for the view. Its model type is object and the model is never read; the only
    /// dynamic value it uses is ViewBag.Domain.
    /// </summary>
    public class _Page_Views_Categories_Index_cshtml : System.Web.Mvc.WebViewPage<object>
    {
        public _Page_Views_Categories_Index_cshtml()
        {
        }
        /// <summary>
        /// Casts the running application to global_asax. The cast throws InvalidCastException if
        /// the application instance is of some other type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the whole page body straight to the output, one literal or attribute at a time.
        /// Moving a call moves that piece of markup.
        /// </summary>
        public override void Execute()
        {
            
            #line 1 "..\..\Views\Categories\Index.cshtml"
  
    // Set before any output so that the body written below is placed inside the shared layout
    // page.
    Layout = "~/Views/Shared/_Layout.cshtml";

            
            #line default
            #line hidden
WriteLiteral("\r\n<link");

WriteLiteral(" rel=\"stylesheet\"");

// Builds the href from two parts. The number with each part is its offset in the template.
// ViewBag.Domain is passed with false, meaning it is not a literal and is encoded when written.
// The path is passed with true and is written as-is. With Domain "/app", this gives
// href="/app/Content/common.css".
WriteAttribute("href", Tuple.Create(" href=\"", 77), Tuple.Create("\"", 118)
            
            #line 5 "..\..\Views\Categories\Index.cshtml"
, Tuple.Create(Tuple.Create("", 84), Tuple.Create<System.Object, System.Int32>(ViewBag.Domain
            
            #line default
            #line hidden
, 84), false)
, Tuple.Create(Tuple.Create("", 99), Tuple.Create("/Content/common.css", 99), true)
);

WriteLiteral(" />\r\n<link");

WriteLiteral(" rel=\"stylesheet\"");

// Same pattern as the first stylesheet, with the system stylesheet path appended to
// ViewBag.Domain.
WriteAttribute("href", Tuple.Create(" href=\"", 146), Tuple.Create("\"", 194)
            
            #line 6 "..\..\Views\Categories\Index.cshtml"
, Tuple.Create(Tuple.Create("", 153), Tuple.Create<System.Object, System.Int32>(ViewBag.Domain
            
            #line default
            #line hidden
, 153), false)
, Tuple.Create(Tuple.Create("", 168), Tuple.Create("/Src/static/css/system.css", 168), true)
);

// Hides overflow on the layui table wrapper so that the fixed-height table does not show its own
// scrollbars outside the view.
WriteLiteral(">\r\n<style>\r\n    .layui-table-view{\r\n        overflow: hidden;\r\n    }\r\n</style>\r\n" +
"<div");

WriteLiteral(" class=\"layui-tab page-bar\"");

WriteLiteral(" id=\"layuiTab\"");

WriteLiteral(">\r\n    <ul");

WriteLiteral(" class=\"layui-tab-title\"");

WriteLiteral("></ul>\r\n    <blockquote");

WriteLiteral(" class=\"layui-elem-quote news_search toolList\"");

WriteLiteral(" id=\"menus\"");

WriteLiteral("></blockquote>\r\n\r\n    <div");

WriteLiteral(" class=\"layui-row\"");

WriteLiteral(" style=\"display: flex;\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"layui-col-xs2\"");

WriteLiteral(">\r\n            <ul");

// Empty list that the ztree class marks as the left-hand tree. Its nodes are not written here.
WriteLiteral(" id=\"tree\"");

WriteLiteral(" class=\"ztree\"");

WriteLiteral("></ul>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"layui-col-xs10\"");

WriteLiteral(">\r\n            <table");

WriteLiteral(" class=\"layui-table\"");

// layui table options. A height of 'full-80' sizes the table to the window height minus 80 pixels.
// Paging starts at 20 rows, and the user can pick 20, 40, 60, 80 or 100 per page. 'mainList' is
// the table's id in layui, and scripts use that id to reload the table.
WriteLiteral("\r\n                   lay-data=\"{height: \'full-80\', page:true,limit: 20,limits:[20, 40" +
", 60, 80, 100], id:\'mainList\'}\"");

WriteLiteral("\r\n                   lay-filter=\"list\"");

WriteLiteral(" lay-size=\"sm\"");

WriteLiteral(">\r\n                <thead>\r\n                    <tr>\r\n                    " +
"    <th");

// The first column is a checkbox column, fixed so that it stays visible while the table scrolls
// sideways.
WriteLiteral(" lay-data=\"{checkbox:true, fixed: true}\"");

WriteLiteral("></th>\r\n                        <th");

WriteLiteral(" lay-data=\"{field:\'Id\', width:160}\"");

WriteLiteral(">ID</th>\r\n                        <th");

WriteLiteral(" lay-data=\"{field:\'Name\', width:160}\"");

WriteLiteral(">配置名称</th>\r\n                        <th");

// Both the category id and its readable name are shown as separate columns: TypeId here and
// TypeName next.
WriteLiteral(" lay-data=\"{field:\'TypeId\', width:160}\"");

WriteLiteral(">配置分类</th>\r\n                        <th");

WriteLiteral(" lay-data=\"{field:\'TypeName\', width:160}\"");

WriteLiteral(">配置分类(中文)</th>\r\n                        <th");

WriteLiteral(" lay-data=\"{field:\'Description\', width:180}\"");

WriteLiteral(">描述</th>\r\n                        <th");

// The last column is pinned to the right. Its cells are filled from the template whose id is
// barList, written further down, so the two names must stay the same.
WriteLiteral(" lay-data=\"{fixed: \'right\', width:200, toolbar: \'#barList\'}\"");

WriteLiteral("></th>\r\n                    </tr>\r\n                </thead>\r\n            </table>\r" +
"\n        </div>\r\n        \r\n        \r\n    </div>\r\n    <script");

WriteLiteral(" type=\"text/html\"");

WriteLiteral(" id=\"barList\"");

// The row template offers a single action. Its lay-event value "detail" is the event name the
// table passes to a tool handler when the link is clicked.
WriteLiteral(">\r\n       <a lay-event=\"detail\">查看</a>\r\n        ");

WriteLiteral("\r\n        ");

WriteLiteral("\r\n    </script>\r\n\r\n    <!--用户添加/编辑窗口-->\r\n    <div");

// The edit form stays hidden until a script opens it in a layer. The v-model bindings are held by
// the Vue instance that the page script mounts on the form inside.
WriteLiteral(" id=\"divEdit\"");

WriteLiteral(" style=\"display: none\"");

WriteLiteral(">\r\n        <form");

WriteLiteral(" class=\"layui-form layui-form-pane\"");

WriteLiteral(" action=\"\"");

WriteLiteral(" id=\"formEdit\"");

WriteLiteral(">\r\n\r\n            <div");

WriteLiteral(" class=\"layui-form-item\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"layui-form-label\"");

WriteLiteral(">配置标识</label>\r\n                <div");

WriteLiteral(" class=\"layui-input-block\"");

WriteLiteral(">\r\n                    <input");

WriteLiteral(" type=\"text\"");

WriteLiteral(" name=\"Id\"");

WriteLiteral(" v-model=\"Id\"");

WriteLiteral(" required");

WriteLiteral(" lay-verify=\"required\"");

WriteLiteral("\r\n                           placeholder=\"请输入配置标识\"");

WriteLiteral(" autocomplete=\"off\"");

WriteLiteral(" class=\"layui-input\"");

// The Id input's element id is "IsEdit", not "Id". Scripts must select it by that id, while the
// form submits it under the name Id.
WriteLiteral(" id=\"IsEdit\"");

WriteLiteral(">\r\n                </div>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"layui-form-item\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"layui-form-label\"");

WriteLiteral(">配置名称</label>\r\n                <div");

WriteLiteral(" class=\"layui-input-block\"");

WriteLiteral(">\r\n                    <input");

WriteLiteral(" type=\"text\"");

WriteLiteral(" name=\"Name\"");

WriteLiteral(" v-model=\"Name\"");

WriteLiteral(" required");

WriteLiteral(" lay-verify=\"required\"");

WriteLiteral("\r\n                           placeholder=\"请输入配置名称\"");

WriteLiteral(" autocomplete=\"off\"");

WriteLiteral(" class=\"layui-input\"");

WriteLiteral(" id=\"configName\"");

WriteLiteral(">\r\n                </div>\r\n            </div>\r\n\r\n            <div");

WriteLiteral(" class=\"layui-form-item\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"layui-form-label\"");

WriteLiteral(">配置分类</label>\r\n                <div");

WriteLiteral(" class=\"layui-input-block\"");

WriteLiteral(">\r\n                    <input");

// The category is entered as a visible TypeName text box paired with the hidden TypeId below. Both
// are marked required for layui validation.
WriteLiteral(" id=\"TypeName\"");

WriteLiteral(" name=\"TypeName\"");

WriteLiteral(" v-model=\"TypeName\"");

WriteLiteral(" required");

WriteLiteral(" lay-verify=\"required\"");

WriteLiteral(" class=\"layui-input\"");

WriteLiteral(" placeholder=\"请输入配置分类\"");

WriteLiteral(" />\r\n                    <input");

WriteLiteral(" id=\"TypeId\"");

WriteLiteral(" name=\"TypeId\"");

WriteLiteral(" v-model=\"TypeId\"");

WriteLiteral(" required");

WriteLiteral(" lay-verify=\"required\"");

// Hidden, so the user cannot type a TypeId. Something on the page must fill it before layui's
// required check can pass.
WriteLiteral(" type=\"hidden\"");

WriteLiteral(" />\r\n                    <div");

// Hidden panel under the category box that holds the "org" tree. It stays hidden until shown, so
// the category can be chosen from a tree.
WriteLiteral(" id=\"menuContent\"");

WriteLiteral(" class=\"menuContent\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n                        <ul");

WriteLiteral(" id=\"org\"");

WriteLiteral(" class=\"ztree\"");

WriteLiteral("></ul>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n\r\n            <div");

WriteLiteral(" class=\"layui-form-item\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"layui-form-label\"");

WriteLiteral(">配置描述</label>\r\n                <div");

WriteLiteral(" class=\"layui-input-block\"");

WriteLiteral(">\r\n                    <input");

WriteLiteral(" type=\"text\"");

WriteLiteral(" name=\"Description\"");

WriteLiteral(" v-model=\"Description\"");

WriteLiteral("\r\n                           placeholder=\"请输入配置描述\"");

WriteLiteral(" autocomplete=\"off\"");

WriteLiteral(" class=\"layui-input\"");

WriteLiteral(" id=\"configdisc\"");

WriteLiteral(">\r\n                </div>\r\n            </div>\r\n\r\n            <div");

WriteLiteral(" class=\"layui-form-item layui-form-i-last\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"layui-input-block\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" class=\"layui-btn layui-btn-primary resetAll\"");

WriteLiteral(">重置</button>\r\n                    <button");

WriteLiteral(" class=\"layui-btn tj-blue\"");

// lay-submit makes layui validate the form's lay-verify fields when this button is clicked. If
// they pass, layui raises its submit event under the filter name formSubmit.
WriteLiteral(" lay-submit");

WriteLiteral(" lay-filter=\"formSubmit\"");

WriteLiteral(">提交</button>                    \r\n                </div>\r\n            </div>\r\n" +
"        </form>\r\n    </div>\r\n\r\n</div>\r\n\r\n\r\n\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

// layui.js is written first, then public.js, then categories.js. Each src is prefixed with
// ViewBag.Domain in the same way as the stylesheets.
WriteAttribute("src", Tuple.Create(" src=\"", 4175), Tuple.Create("\"", 4215)
            
            #line 155 "..\..\Views\Categories\Index.cshtml"
, Tuple.Create(Tuple.Create("", 4181), Tuple.Create<System.Object, System.Int32>(ViewBag.Domain
            
            #line default
            #line hidden
, 4181), false)
, Tuple.Create(Tuple.Create("", 4196), Tuple.Create("/Src/layui/layui.js", 4196), true)
);

WriteLiteral("></script>\r\n<script");

WriteAttribute("src", Tuple.Create(" src=\"", 4235), Tuple.Create("\"", 4280)
            
            #line 156 "..\..\Views\Categories\Index.cshtml"
, Tuple.Create(Tuple.Create("", 4241), Tuple.Create<System.Object, System.Int32>(ViewBag.Domain
            
            #line default
            #line hidden
, 4241), false)
, Tuple.Create(Tuple.Create("", 4256), Tuple.Create("/Src/static/js/public.js", 4256), true)
);

WriteLiteral("></script>\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

// The page-specific script comes last, after the markup it refers to and the two scripts above
// have been written.
WriteAttribute("src", Tuple.Create(" src=\"", 4323), Tuple.Create("\"", 4369)
            
            #line 157 "..\..\Views\Categories\Index.cshtml"
, Tuple.Create(Tuple.Create("", 4329), Tuple.Create<System.Object, System.Int32>(ViewBag.Domain
            
            #line default
            #line hidden
, 4329), false)
, Tuple.Create(Tuple.Create("", 4344), Tuple.Create("/Src/userJs/categories.js", 4344), true)
);

WriteLiteral("></script>");

        }
    }
}
#pragma warning restore 1591
