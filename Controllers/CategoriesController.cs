using System.Web.Mvc;

namespace App.Controllers
{
    public class CategoriesController : Controller
    {
        public ActionResult Index()
        {
            ViewBag.Domain = Request.ApplicationPath.TrimEnd('/');
            return View();
        }
    }
}
