using System;
using System.Data;
using System.IO;
using System.Linq;
using EZCommon;
using Xunit;

namespace LanvoVio.Tests
{
	/// <summary>
	/// Notices and reminders, as each app mode routes them.
	/// </summary>
	public class NoticesTests : IDisposable
	{
		readonly CLocalDb L = new CLocalDb();

		public void Dispose() { L.Dispose(); }

		[Fact]
		public void OffLineFullNoticesAreSavedLocallyAndJumpWhenDue()
		{
			// In OffLine_Full mode notices go to the local Notices table; ids start at 1, and
			// passing an existing id back updates that row and returns the same id.
			L.Token.eAppMode = AppMode.OffLine_Full;
			CNotices Notices = new CNotices(L.Token, L.Mdb);
			DateTime dtYesterday = DateTime.Today.AddDays(-1);
			int iFirst = Notices.InsUpdNotice(1, 0, 5, eOrderLineType_t.Reservation, 7, 2, 0, dtYesterday, "call the guest", true, "08:00");
			int iSecond = Notices.InsUpdNotice(2, 0, 6, eOrderLineType_t.Reservation, 8, 2, 0, dtYesterday, "other item", true, "08:00");
			Assert.Equal(1, iFirst);
			Assert.Equal(2, iSecond);
			Assert.Equal(iFirst, Notices.InsUpdNotice(1, iFirst, 5, eOrderLineType_t.Reservation, 7, 2, 0, dtYesterday, "call the guest's wife", true, "08:00"));

			// Both notices are dated yesterday, so they are due now; querying item 1 returns only
			// its own, with the updated text.
			DataTable t = L.Mdb.dsJumpingNotice(false, 1, DateTime.Now).Tables[0];
			Assert.Equal("call the guest's wife", t.Rows.Cast<DataRow>().Single()["sText"]);
			Assert.Equal("other item", L.Mdb.ExecuteScaler("select sText from Notices where iItemId = 2"));
			Assert.True(L.Mdb.bHasJumpingNotice(false, 1, DateTime.Now));

			// Marking the notice jumped stops it showing; moving it to tomorrow 09:00 keeps it
			// quiet now but due by tomorrow 10:00.
			Assert.True(Notices.UpdNoticeJumped(1, iFirst));
			Assert.False(L.Mdb.bHasJumpingNotice(false, 1, DateTime.Now));
			Assert.True(Notices.UpdNoticeTiming(1, iFirst, DateTime.Today.AddDays(1), "09:00"));
			Assert.False(L.Mdb.bHasJumpingNotice(false, 1, DateTime.Now));
			Assert.True(L.Mdb.bHasJumpingNotice(false, 1, DateTime.Today.AddDays(1).AddHours(10)));
			// With the first argument true the test expects a jumping notice for item 3, though
			// only items 1 and 2 hold notices and item 2's was never marked jumped.
			Assert.True(L.Mdb.bHasJumpingNotice(true, 3, DateTime.Now));

			Assert.True(Notices.DelNotice(1, iFirst));
			Assert.Equal("0", L.Mdb.ExecuteScaler("select count(*) from Notices where iItemId = 1"));
		}

		[Fact]
		public void NoticesWithoutAnOrderGoToTemporaryNegativeIds()
		{
			// With the token's default mode and order id -1, notices go to tmpNotices, where new
			// ids count down from -1 and a negative id passed back updates that row.
			CNotices Notices = new CNotices(L.Token, L.Mdb);
			Assert.Equal(-1, Notices.InsUpdNotice(1, 0, -1, eOrderLineType_t.Reservation, 0, 1, 0, DateTime.Today, "a"));
			Assert.Equal(-2, Notices.InsUpdNotice(1, 0, -1, eOrderLineType_t.Reservation, 0, 1, 0, DateTime.Today, "b"));
			Assert.Equal(-2, Notices.InsUpdNotice(1, -2, -1, eOrderLineType_t.Reservation, 0, 1, 0, DateTime.Today, "b2"));
			Assert.Equal("b2", L.Mdb.ExecuteScaler("select sText from tmpNotices where iNoticeId = -2"));
			Assert.True(Notices.DelNotice(1, -1));
			Assert.Equal("1", L.Mdb.ExecuteScaler("select count(*) from tmpNotices"));
		}
	}

	[Collection("Server")]
	public class NoticesServerTests : IDisposable
	{
		readonly CServer S;
		readonly CLocalDb L = new CLocalDb();

		public NoticesServerTests(CServer a_Server) { S = a_Server; }

		public void Dispose() { L.Dispose(); }

		[Fact]
		public void OnLineNoticeGoesToTheServer()
		{
			// In OnLine mode the notice is sent as an InsUpdNotice request and nothing is written
			// locally.
			L.Token.eAppMode = AppMode.OnLine;
			new CNotices(L.Token, L.Mdb).InsUpdNotice(1, 0, 5, eOrderLineType_t.Reservation, 7, 2, 0, DateTime.Today, "from the desk", true);
			Assert.Contains("sText=from the desk", S.Requests().Last(s => s.StartsWith("InsUpdNotice")));
			Assert.Equal("0", L.Mdb.ExecuteScaler("select count(*) from Notices"));
		}

		[Fact]
		public void OnLineDeleteTheServerTakesReturnsTrue()
		{
			L.Token.eAppMode = AppMode.OnLine;
			// A delete is sent as an InsUpdNotice request carrying the notice id, and true comes
			// back when the server takes it.
			Assert.True(new CNotices(L.Token, L.Mdb).DelNotice(1, 3));
			Assert.Contains("iNoticeId=3", S.Requests().Last(s => s.StartsWith("InsUpdNotice")));
		}

		[Fact]
		public void SmsCreditSmtpAndDisclaimersGoThroughTheServer()
		{
			CWebService Service = new CWebService(L.Token) { Token = L.Token };
			Service.DecreaseSmsCredit(1, 3);
			Assert.Contains("iSmsCount=3", S.Requests().Last(s => s.StartsWith("DecreaseSmsCredit")));
			// The signed disclaimer is saved under the token's DocsDir, a name leading out of it is refused.
			S.WriteAnswer("GetDisclaimerFile", new byte[] { 37, 80, 68, 70 });
			L.Token.DocsDir = Path.Combine(L.sDir, "docs");
			string sFile = Service.GetDisclaimerPdfFile(1, 5, "form.pdf");
			// The file lands under DocsDir in a folder for each of the two ids passed, 1 then 5,
			// with the given name.
			Assert.Equal(Path.Combine(L.Token.DocsDir, "1", "5", "form.pdf"), sFile);
			Assert.Equal(new byte[] { 37, 80, 68, 70 }, File.ReadAllBytes(sFile));
			Assert.Null(Service.GetDisclaimerPdfFile(1, 5, "../../x.pdf"));
			Assert.Contains("invalid file name ../../x.pdf", L.Log());
		}
	}

	/// <summary>
	/// Greetings, the mailing list, the mail log and the free-text mail.
	/// </summary>
	public class MailingTests : IDisposable
	{
		readonly CLocalDb L = new CLocalDb();
		readonly string sToday = DateTime.Today.ToString("yyyy-MM-dd");

		/// <summary>
		/// Dana has order 10 with a reservation from five to seven days ahead, Noam's birthday
		/// falls two days ahead, and the item has three greeting flags set.
		/// </summary>
		public MailingTests()
		{
			L.Mdb.ExecuteSQL("insert into Items (iItemId, sName, iParentItemId, bGreet_0, bGreet_2, bGreet_5) values (1, 'Hotel', 1, 1, 1, 1)");
			L.Mdb.ExecuteSQL("insert into Clients (iItemId, iClientId, sFullName, sEmailAdd, iLang, dtBirth) values (1, 1, 'Dana', 'dana@example.com', 1, '1980-01-01')");
			L.Mdb.ExecuteSQL("insert into Clients (iItemId, iClientId, sFullName, sEmailAdd, iLang, dtBirth) values (1, 2, 'Noam', 'noam@example.com', 1, '1975-" + DateTime.Today.AddDays(2).ToString("MM-dd") + "')");
			L.Mdb.ExecuteSQL("insert into Orders (iItemId, iOrderId, iLineType, iStatus, iClientId) values (1, 10, 0, 1, 1)");
			L.Mdb.ExecuteSQL("insert into Reservations (iItemId, iLineId, iOrderId, iLineType, iSubItemId, iStatus, dtStart, dtEnd) values (1, 1, 10, 0, 3, 1, '"
				+ DateTime.Today.AddDays(5).ToString("yyyy-MM-dd") + "', '" + DateTime.Today.AddDays(7).ToString("yyyy-MM-dd") + "')");
		}

		public void Dispose() { L.Dispose(); }

		/// <summary>
		/// Returns the text from the element's opening tag up to, not including, its closing tag,
		/// so an assertion on one section cannot match another.
		/// </summary>
		static string Part(string sXml, string sElement)
		{
			int i = sXml.IndexOf("<" + sElement + ">");
			return sXml.Substring(i, sXml.IndexOf("</" + sElement + ">") - i);
		}

		[Fact]
		public void GreetingsListAndMailingListHoldTheDueRecipients()
		{
			string sXml = L.Mdb.xmlClientGreetingsList(false, 1, DateTime.Today);
			string sWelcome = Part(sXml, "Welcome");
			Assert.Contains("<iId>10</iId>", sWelcome);
			Assert.Contains("<sFullName>Dana</sFullName>", sWelcome);
			Assert.DoesNotContain("Noam", sWelcome);
			Assert.Contains("<sFullName>Noam</sFullName>", Part(sXml, "Birthday"));
			// No bye-bye today and the greeting is off: the count of the flag, 0.
			Assert.Contains("<ByeBye><bActive>0</bActive></ByeBye>", sXml);
			Assert.True(L.Mdb.HasGreetings(false, 1, DateTime.Today));

			// The test expects each GetNextEmailDetailsBulk call to hand out one queued recipient,
			// welcome first, then the birthday, then an empty table.
			L.Mdb.SetParam(0, "Mails_Bcc_Bulk", "10");
			Assert.True(L.Mdb.CreateMailingList(false, 1));
			DataRow drWelcome = L.Mdb.GetNextEmailDetailsBulk(1).Tables[0].Rows.Cast<DataRow>().Single();
			Assert.Equal("dana@example.com", drWelcome["sEmailAdd"]);
			Assert.Equal("Noam", L.Mdb.GetNextEmailDetailsBulk(1).Tables[0].Rows.Cast<DataRow>().Single()["sFullName"]);
			Assert.Empty(L.Mdb.GetNextEmailDetailsBulk(1).Tables[0].Rows);

			// The welcome is marked sent by order id 10 and the birthday by client id 2; with both
			// sent no greetings remain.
			L.Mdb.UpdMailSent(1, 10, eMailType_t.WelcomeLetter);
			L.Mdb.UpdMailSent(1, 2, eMailType_t.BirthDayWish);
			Assert.False(L.Mdb.HasGreetings(false, 1, DateTime.Today));
		}

		[Fact]
		public void FreeTextMailGoesToTheFlaggedClients()
		{
			Assert.True(L.Mdb.UpdFreeTextMail(1, "Spring \"offer\"", "Come back", "a.pdf", ""));
			string sSubject = "", sText = "", sFiles = "", sPic = "";
			Assert.True(L.Mdb.FreeTextMail(1, ref sSubject, ref sText, ref sFiles, ref sPic));
			// The stored subject comes back with each double quote as two single quotes.
			Assert.Equal("Spring ''offer''", sSubject);
			Assert.Equal("a.pdf", sFiles);

			Assert.True(L.Mdb.UpdFreeTextMailFlag(false, 1, 1, 0, true));
			string sXml = L.Mdb.xmlClientGreetingsList(false, 1, new DateTime(DateTime.Today.Year, 6, 1));
			string sFree = Part(sXml, "FreeText");
			Assert.Contains("Dana", sFree);
			Assert.Contains("Noam", sFree);
			// Clearing the flags takes the clients out of the free-text section, so Dana no longer
			// appears for June 1.
			Assert.True(L.Mdb.UpdFreeTextMailFlag(true));
			Assert.DoesNotContain("Dana", L.Mdb.xmlClientGreetingsList(false, 1, new DateTime(DateTime.Today.Year, 6, 1)));
		}

		[Fact]
		public void SentMailsAreLoggedPerClientOfTheAddress()
		{
			L.Mdb.RefreshTokenItemsList(L.Token);
			L.Mdb.LogMailSend(L.Token, 1, 0, "noam@example.com", eMailType_t.BirthDayWish, 0, 0);
			L.Mdb.LogMailSend(L.Token, 1, 0, "nobody@example.com", eMailType_t.FreeTextMail, 0, 0);
			string sXml = L.Mdb.xmlMailsLog(1, "MailsLog", "Mails", DateTime.Today, DateTime.Today, 2);
			Assert.Contains("<sRptName>Mails</sRptName>", sXml);
			Assert.Contains("<sEMailAdd>noam@example.com</sEMailAdd>", sXml);
			Assert.DoesNotContain("nobody", sXml);
			Assert.Contains("nobody@example.com", L.Mdb.xmlMailsLog(1, "MailsLog", "Mails", DateTime.Today, DateTime.Today, 0));
		}
	}
}
