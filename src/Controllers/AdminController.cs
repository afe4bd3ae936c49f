/*
 * Admin pages that list, search and delete users, each allowed only when the session holds the
 * user name admin; other callers are redirected home or get a JSON false.
 */
using LetsTinker.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace LetsTinker.Controllers
{
    public class AdminController : Controller
    {
        LetsTinkerEntities db = new LetsTinkerEntities();
        // GET: Admin
        public ActionResult UserManagement()
        {
            if ((string)Session["login"] == "admin")
            {
               
                // Users whose Type is admin are left out of the list.
                return View(db.Users.Where(user => user.Type != "admin").ToList());
            }

            return RedirectToAction("Index", "Home");

        }

        public JsonResult SearchUser()
        {
            if ((string)Session["login"] != "admin")
            {
                return Json(false, JsonRequestBehavior.AllowGet);
            }
            string UserName = Request["UserName"];
            // Substring match on user name, again skipping admin-type users; ToList gives an empty
            // list, not null, when nothing matches.
            List<User> getuser = db.Users.Where(user => user.Type != "admin"&&user.UserName.Contains(UserName)).ToList();
            if(getuser == null)
            {
                return Json(false, JsonRequestBehavior.AllowGet);
            }
            return Json(getuser, JsonRequestBehavior.AllowGet);
        }

        public ActionResult Delete()
        {
            String username = Request["UserName"];
            User checkuser = db.Users.Find(username);

            // The lookup runs first, but removal needs both a found user and the admin session;
            // either way control returns to UserManagement, which sends non-admins home.
            if (checkuser != null && (string)Session["login"] == "admin")
            {
                db.Users.Remove(checkuser);
                db.SaveChanges();
            }
            return RedirectToAction("UserManagement");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) db.Dispose();
            base.Dispose(disposing);
        }
    }
}
