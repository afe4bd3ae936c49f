/*
 * Saves a new article from a signed-in user, stamping the author from Session["login"] and the
 * time from the server's local clock; anonymous callers are sent home and invalid input re-shows
 * the form.
 */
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

            // Checked before validation so Session["login"].ToString() below never runs on null.
            if (Session["login"] == null)
            {
                return RedirectToAction("Index", "Home");
            }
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

        protected override void Dispose(bool disposing)
        {
            if (disposing) db.Dispose();
            base.Dispose(disposing);
        }
    }
}
