/*
 * Serves a category list kept in a JSON file under App_Data. Reads return the type list or
 * filtered, paged categories, and each POST loads the whole file, applies one change and writes
 * the file back. One static lock wraps every load and save, so a write cannot interleave with
 * another request's read.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using App.Models;

namespace App.Controllers
{
    public class CategoriesController : Controller
    {
        static readonly object sync = new object();

        string DataFile => Server.MapPath("~/App_Data/categories.json");

        Data Read() => new JavaScriptSerializer().Deserialize<Data>(System.IO.File.ReadAllText(DataFile));

        public ActionResult Index()
        {
            ViewBag.Domain = Request.ApplicationPath.TrimEnd('/');
            return View();
        }

        public ActionResult Load(string TypeId, int page = 1, int limit = 20)
        {
            lock (sync)
            {
                // An empty or missing TypeId returns every category; otherwise TypeId must match
                // exactly.
                var rows = Read().Categories.Where(c => string.IsNullOrEmpty(TypeId) || c.TypeId == TypeId).ToList();
                // For page 2 with limit 20, this skips 20 rows and takes up to 20; count is the
                // filtered total, so the client can size its pager.
                return Json(new { code = 0, msg = "", count = rows.Count, data = rows.Skip((page - 1) * limit).Take(limit) },
                    JsonRequestBehavior.AllowGet);
            }
        }

        public ActionResult LoadTypes()
        {
            lock (sync) return Json(Read().Types, JsonRequestBehavior.AllowGet);
        }

        [HttpPost]
        public ActionResult Add(Category c) => Save(d =>
        {
            // Ids must be unique, so a duplicate is rejected with a message and the file is not
            // written.
            if (d.Categories.Any(x => x.Id == c.Id)) return "配置标识 " + c.Id + " 已存在";
            d.Categories.Add(c);
            return null;
        });

        [HttpPost]
        public ActionResult Update(Category c) => Save(d =>
        {
            var i = d.Categories.FindIndex(x => x.Id == c.Id);
            if (i < 0) return "配置标识 " + c.Id + " 不存在";
            // The whole stored record is replaced by the bound object, so every field comes from
            // the post.
            d.Categories[i] = c;
            return null;
        });

        [HttpPost]
        public ActionResult Delete(string[] ids) => Save(d =>
        {
            // Ids that are not found are ignored, and the result still counts as success and
            // rewrites the file.
            d.Categories.RemoveAll(x => ids.Contains(x.Id));
            return null;
        });

        // Applies a change to the data and writes it back; the change returns an error message or null.
        ActionResult Save(Func<Data, string> change)
        {
            lock (sync)
            {
                var d = Read();
                var error = change(d);
                // The file is written only when the change returns null, so a rejected change
                // leaves it untouched.
                if (error == null) System.IO.File.WriteAllText(DataFile, new JavaScriptSerializer().Serialize(d));
                // Code 0 comes with a success message and code 1 with the change's error text.
                return Json(new { code = error == null ? 0 : 1, msg = error ?? "成功" });
            }
        }
    }
}
