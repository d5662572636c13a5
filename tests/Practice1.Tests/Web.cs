/*
 * Checks the running web application through the WebHost fixture shared by the "web" collection.
 * The home page must be served, and a posted contact message must be stored and listed for an
 * admin.
 */
using System;
using Xunit;

namespace Practice1.Tests
{
    [Collection("web")]
    public class WebStartTests
    {
        readonly WebHost web;
        public WebStartTests(WebHost web) { this.web = web; }

        [Fact]
        public void HomeIndexIsServed()
        {
            Assert.Contains("Hospital Directory", web.Get("/"));
        }

        [Fact]
        public void ContactMessageIsStored()
        {
            // A GUID makes the text unique, so exactly one matching row exists even if the
            // database keeps messages from earlier runs.
            string text = "message " + Guid.NewGuid();
            web.Post("/Home/AddSMS", "message1=" + Uri.EscapeDataString(text));
            Assert.Equal(1L, WebHost.Scalar("select count(*) from Messages where message1 = ?", text));
            web.SignInAsAdmin("messages" + Guid.NewGuid().ToString("N"));
            Assert.Contains("<li>" + text + "</li>", web.Get("/Admin/Message"));
        }
    }
}
