using LetsTinker.Models;
using System;
using System.Web;
using System.Web.Mvc;

namespace LetsTinker.Controllers
{
    public class ManageController : Controller
    {
        LetsTinkerEntities db = new LetsTinkerEntities();


        public ActionResult NewArticles(Article newArticle)
        {

            if (ModelState.IsValid)
            {
                newArticle.UserName = Session["login"].ToString();
                newArticle.Time = DateTime.Now;
                db.Articles.Add(newArticle);
                db.SaveChanges();
                return RedirectToAction("Index", "Home");
            }
            return View(newArticle);
        }
    }
}
