/*
 * Public article pages: Index lists every article, SearchArticle returns title matches as JSON,
 * and NewArticles shows the writing form only to signed-in users.
 */
using LetsTinker.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace LetsTinker.Controllers.Home
{
    public class HomeController : Controller
    {
        LetsTinkerEntities db = new LetsTinkerEntities();
        public ActionResult Index()
        {
            return View(db.Articles.ToList());
        }
        public ActionResult NewArticles()
        {
            if (Session["login"] != null)
            {
                return View();
            }
            return RedirectToAction("Index");
        }

        /// <summary>
        /// Dashboard has no view of its own and just sends users to Index.
        /// </summary>
        public ActionResult Dashboard()
        {
            return RedirectToAction("Index");
        }

        public ActionResult Help()
        {
            return View();
        }
        public JsonResult SearchArticle()
        {
            string title = Request["title"];
            // Substring match on Title; no match yields an empty list, which is serialized as an
            // empty JSON array.
            List<Article> getarticles = db.Articles.Where(article => article.Title.Contains(title)).ToList();
            if (getarticles == null)
            {
                return Json(false, JsonRequestBehavior.AllowGet);
            }
            return Json(getarticles, JsonRequestBehavior.AllowGet);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) db.Dispose();
            base.Dispose(disposing);
        }
    }
}
