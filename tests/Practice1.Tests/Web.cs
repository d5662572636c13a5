using System;
using Mono.Data.Sqlite;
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
            string text = "message " + Guid.NewGuid();
            web.Post("/Home/AddSMS", "message1=" + Uri.EscapeDataString(text));
            using (var connection = new SqliteConnection("Data Source=" + WebHost.Database))
            {
                connection.Open();
                var command = new SqliteCommand("select count(*) from Messages where message1 = @text", connection);
                command.Parameters.AddWithValue("@text", text);
                Assert.Equal(1L, command.ExecuteScalar());
            }
        }
    }
}
