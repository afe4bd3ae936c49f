/*
 * Handles sign-up, sign-in, sign-out and password recovery, keeping the signed-in user name in
 * Session["login"], where null means nobody is signed in. Register stores a new User with any
 * uploaded files. LoginUser checks the stored password and fills the session key that Login,
 * Register and the other controllers test. CheckUser returns a user's security question, and the
 * password only when the answer matches.
 */
using LetsTinker.Models;
using System;
using System.Web;
using System.Web.Mvc;

namespace LetsTinker.Controllers
{
    public class AccountController : Controller
    {
        /// <summary>
        /// One context per controller instance, released in Dispose.
        /// </summary>
        LetsTinkerEntities db = new LetsTinkerEntities();
        // GET: Account
        public ActionResult Login()
        {
            if (Session["login"] == null) {
                return View();
            }
            else
            {
                return RedirectToAction("Index", "Home");         
            }
        }

        public ActionResult Register()
        {
            if (Session["login"] == null)
            {
                return View();
            }
            else
            {
                return RedirectToAction("Index", "Home");
            }
        }

        public ActionResult ForgotPass()
        {

            return View();
        }
        [HttpPost]
        [ActionName("Register")]
        public ActionResult Register(User newUser)
        {

            if (ModelState.IsValid)
            {
                // Find looks up by primary key, so an existing user name re-shows the form without
                // saving.
                if (db.Users.Find(newUser.UserName) != null)
                {
                    return View(newUser);
                }
                // Each file is saved under ~/Files with a GUID prefix so equal names don't
                // collide; ImgPath holds the physical path, and with several files the last one
                // wins.
                for (int i = 0; i < Request.Files.Count; i++)
                {
                    var file = Request.Files[i];
                    string name = Guid.NewGuid() + "_" + System.IO.Path.GetFileName(file.FileName);
                    file.SaveAs(Server.MapPath("~/Files/" + name));
                    newUser.ImgPath = Server.MapPath("~/Files/" + name);
                }
                // New accounts always get the role User; the admin list shows every type other
                // than admin.
                newUser.Type = "User";
                db.Users.Add(newUser);
                db.SaveChanges();
                return RedirectToAction("Login");
            }
            return View(newUser);
        }

        public ActionResult LoginUser(User loginUser)
        {
            User checkUser = db.Users.Find(loginUser.UserName);
            if(checkUser != null)
            {
                // Exact, case-sensitive string comparison; a missing user and a wrong password
                // both lead back to Login.
                if(checkUser.Pass == loginUser.Pass)
                {
                    Session["login"] = loginUser.UserName;
                    return RedirectToAction("Index", "Home");
                }
                
            }
            return RedirectToAction("Login");
        }

        public JsonResult CheckUser()
        {
            string username = Request["UserName"];
            User checkUser= db.Users.Find(username);
            if(checkUser == null)
            {
                return Json(false, JsonRequestBehavior.AllowGet);
            }
            // Quest is always returned; Pass is filled only when the Ans value equals the stored
            // answer exactly, otherwise it is null.
            return Json(new { checkUser.Quest, Pass = checkUser.Ans == Request["Ans"] ? checkUser.Pass : null }, JsonRequestBehavior.AllowGet);
        }

        public ActionResult Logout()
        {
            Session["login"] = null; //clear session
            Session.Clear();
            return RedirectToAction("Index", "Home");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) db.Dispose();
            base.Dispose(disposing);
        }
    }
}
