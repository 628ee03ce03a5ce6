using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using EZCommon;
using Xunit;

namespace LanvoVio.Tests
{
	/// <summary>
	/// Rows the jobs below read but that other jobs (reservations, extras, rooms) write.
	/// </summary>
	static class CIssue14Data
	{
		public static readonly DateTime Day = new DateTime(2030, 6, 10);

		public static void Adds(CLocalDb L, int iLineId, int iOrderId, short iResLineId, int iReservationLineId, short iExtraId, short iLineStatus, string sRemark = "")
		{
			Assert.True(L.Mdb.ExecuteSQL(string.Format("insert into Adds (iItemId, iLineId, iOrderId, iLineType, iLineStatus, iStatus, iResLineId, iReservationLineId, iExtraId, iQty, sRemark) values (1, {0}, {1}, 0, {2}, 1, {3}, {4}, {5}, 1, '{6}')",
				iLineId, iOrderId, iLineStatus, iResLineId, iReservationLineId, iExtraId, sRemark)));
		}

		public static void Reservation(CLocalDb L, int iLineId, int iOrderId, short iRoomId, DateTime dtStart, DateTime dtEnd, short iAdults)
		{
			Assert.True(L.Mdb.ExecuteSQL(string.Format("insert into Reservations (iItemId, iLineId, iOrderId, iLineType, iSubItemId, iResLineId, iRoomId, iStatus, iLineStatus, dtStart, dtEnd, iAdults, iChilds, iInfants) values (1, {0}, {1}, 0, 1, 1, {2}, 1, 1, '{3:yyyy-MM-dd}', '{4:yyyy-MM-dd}', {5}, 0, 0)",
				iLineId, iOrderId, iRoomId, dtStart, dtEnd, iAdults)));
		}

		public static void Room(CLocalDb L, short iRoomId, string sRoomName)
		{
			Assert.True(L.Mdb.ExecuteSQL(string.Format("insert into tblSIRoomsNames (iItemId, iSubItemId, iRoomId, sRoomName, iSort) values (1, 1, {0}, '{1}', {0})", iRoomId, sRoomName)));
		}

		public static void Order(CLocalDb L, int iOrderId, short iStatus, short iPriceLevel)
		{
			Assert.True(L.Mdb.ExecuteSQL(string.Format("insert into Orders (iItemId, iOrderId, iLineType, iStatus, iPriceLevel) values (1, {0}, 0, {1}, {2})", iOrderId, iStatus, iPriceLevel)));
		}

		public static void Extra(CLocalDb L, short iExtraId, short iExtraType, string sDesc)
		{
			Assert.True(L.Mdb.ExecuteSQL(string.Format("insert into ItemExtrasPriceList (iItemId, iExtraId, iExtraType, sDesc, bActive, iSort) values (1, {0}, {1}, '{2}', 1, {0})", iExtraId, iExtraType, sDesc)));
		}

		public static DataRow[] Rows(DataSet ds)
		{
			return ds.Tables[0].Rows.Cast<DataRow>().ToArray();
		}
	}

	/// <summary>
	/// J20: activity types, activities and their vacancy, workers' shifts, the attractions board.
	/// </summary>
	public class Issue14ActivitiesTests : IDisposable
	{
		readonly CLocalDb L = new CLocalDb();
		readonly DateTime Day = CIssue14Data.Day;

		public void Dispose() { L.Dispose(); }

		short NewType(string sDesc, short iQty)
		{
			return new CActivityType { mdb = L.Mdb, iActivityItemId = 1, sDesc = sDesc, bActive = true, iActivityType = 2, iQty = iQty, iSort = 1, iDefaultCleanId = 3 }.InsUpd();
		}

		[Fact]
		public void ActivityTypesAreNumberedAndFilledBack()
		{
			Assert.Equal(1, NewType("Spa", 4));
			Assert.Equal(2, NewType("Yoga's", 10));
			CActivityType Type = new CActivityType { mdb = L.Mdb, iActivityItemId = 1, iActivityId = 2 };
			Assert.Equal(2, Type.Fill());
			Assert.Equal("Yoga's", Type.sDesc);
			Assert.Equal(10, Type.iQty);
			Assert.Equal(3, Type.iDefaultCleanId);
			Assert.Equal(2, L.Db.dsActivitiesTypes(1, 0).Tables[0].Rows.Count);
			Assert.Equal(4, L.Db.iActvQty(1, 1));

			// An id that does not exist, and no id, fill nothing.
			Assert.Equal(0, new CActivityType { mdb = L.Mdb, iActivityItemId = 1, iActivityId = 9 }.Fill());
			Assert.Equal(0, new CActivityType { mdb = L.Mdb, iActivityItemId = 1 }.Fill());
		}

		[Fact]
		public void BookedActivitiesTakeTheVacancyOfTheirSlot()
		{
			NewType("Spa", 4);
			CIssue14Data.Adds(L, 10, 1, 1, 100, 5, 1);
			CIssue14Data.Adds(L, 11, 2, 1, 101, 5, 1);
			CIssue14Data.Adds(L, 12, 3, 1, 102, 5, 0);  // a cancelled extra line
			Assert.Equal(1, L.Db.InsUpdActivity(1, 10, 0, 1, 1, Day.AddHours(10), Day.AddHours(11), 2, 0, 5, "", "Dana", 0));
			Assert.Equal(1, L.Db.InsUpdActivity(1, 11, 0, 1, 1, Day.AddHours(10.5), Day.AddHours(11.5), 1, 0, 6, "", "Eli", 0));
			Assert.Equal(1, L.Db.InsUpdActivity(1, 12, 0, 1, 1, Day.AddHours(10), Day.AddHours(11), 1, 0, 5, "", "Gal", 0));

			Assert.Equal(1, L.Db.iActvVacancyCheck(1, 1, 1, 0, 0, Day.AddHours(10.75)));
			Assert.Equal(2, L.Db.iActvVacancyCheck(1, 1, 1, 0, 0, Day.AddHours(10.25)));
			Assert.Equal(4, L.Db.iActvVacancyCheck(1, 1, 1, 0, 0, Day.AddHours(11.5)));
			// The line being moved is left out, whole or by index.
			Assert.Equal(3, L.Db.iActvVacancyCheck(1, 1, 1, 0, 10, Day.AddHours(10.75)));
			Assert.Equal(2, L.Db.iActvVacancyCheck(1, 1, 1, 0, 11, 0, Day.AddHours(10.75)));
			Assert.Equal(1, L.Db.iActvVacancyCheck(1, 1, 1, 0, 11, 1, Day.AddHours(10.75)));
			// An activity type that does not exist has no places.
			Assert.Equal(0, L.Db.iActvVacancyCheck(1, 1, 9, 0, 0, Day.AddHours(10.75)));

			Assert.Equal(3, L.Db.dsActivities(1, Day).Tables[0].Rows.Count);
			Assert.Equal(Day, Convert.ToDateTime(L.Mdb.ExecuteScaler("select dtValue from Adds where iLineId = 10")));
			// Saved again with no quantity, a line holds no place.
			Assert.Equal(1, L.Db.InsUpdActivity(1, 11, 0, 1, 1, Day.AddHours(10.5), Day.AddHours(11.5), 0, 0, 6, "", "Eli", 0));
			Assert.Equal(2, L.Db.iActvVacancyCheck(1, 1, 1, 0, 0, Day.AddHours(10.75)));
			Assert.Equal(2, L.Db.dsActivities(1, 10, -1).Tables[0].Rows.Count + L.Db.dsActivities(1, 11, -1).Tables[0].Rows.Count);

			Assert.True(L.Db.UpdActivity_RoomStatus(1, 10, 0, 3));
			Assert.Equal(3, Convert.ToInt32(CIssue14Data.Rows(L.Db.dsActivities(1, 10, 0))[0]["iRoomStatus"]));
		}

		[Fact]
		public void WorkerAndGuideTimingsShowTheOtherActivitiesOfTheDay()
		{
			NewType("Tour", 20);
			CIssue14Data.Adds(L, 10, 1, 1, 100, 5, 1);
			CIssue14Data.Adds(L, 11, 2, 1, 101, 5, 1);
			CIssue14Data.Adds(L, 12, 3, 1, 102, 5, 1);
			L.Db.InsUpdActivity(1, 10, 0, 1, 1, Day.AddHours(9), Day.AddHours(10), 2, 0, 5, "", "", 0);
			L.Db.InsUpdActivity(1, 11, 0, 1, 1, Day.AddHours(9), Day.AddHours(10), 3, 0, 5, "", "", 0);
			L.Db.InsUpdActivity(1, 12, 0, 1, 1, Day.AddHours(14), Day.AddHours(15), 1, 0, 6, "", "", 0);
			L.Db.InsUpdActivity(1, 12, 1, 1, 1, Day.AddDays(1).AddHours(9), Day.AddDays(1).AddHours(10), 1, 0, 5, "", "", 0);

			DataRow[] aWorker = CIssue14Data.Rows(L.Db.dsActivityTiming_WorkerVacancy(1, 10, 0, 0, 5, Day.AddHours(12)));
			Assert.Equal(11, Convert.ToInt32(aWorker.Single()["iAddsLineId"]));
			Assert.Empty(L.Db.dsActivityTiming_WorkerVacancy(1, 10, 11, 0, 5, Day.AddHours(12)).Tables[0].Rows);

			DataRow[] aGuide = CIssue14Data.Rows(L.Db.dsActivityTiming_GuideVacancy(1, 1, 0, 0, -1, 0, 5, Day.AddHours(12)));
			Assert.Equal(5, Convert.ToInt32(aGuide.Single()["iQty"]));
			Assert.Empty(L.Db.dsActivityTiming_GuideVacancy(1, 2, 0, 0, -1, 0, 5, Day.AddHours(12)).Tables[0].Rows);
		}

		[Fact]
		public void WorkerShiftsAreNumberedAndReadByRange()
		{
			L.Mdb.ExecuteSQL("insert into Items (iItemId, sName, iParentItemId) values (1, 'Hotel', 1)");
			L.Mdb.ExecuteSQL("insert into ServiceWorkers (iItemId, iWorkerId, iWorkerType, sName, bActive, iTreats) values (1, 5, 1, 'Noa', 1, 5)");
			L.Mdb.ExecuteSQL("insert into ServiceWorkers (iItemId, iWorkerId, iWorkerType, sName, bActive, iTreats) values (1, 6, 1, 'Ron', 0, 2)");
			BCWorkerSchudelerLine Shift1 = new BCWorkerSchudelerLine { iItemId = 1, iWorkerId = 5, bActive = true, dtStart = Day.AddHours(8), dtEnd = Day.AddHours(12) };
			Assert.Equal(1, L.Db.InsUpdWorkersScheduler(Shift1));
			Assert.Equal(2, L.Db.InsUpdWorkersScheduler(new BCWorkerSchudelerLine { iItemId = 1, iWorkerId = 6, bActive = true, dtStart = Day.AddHours(12), dtEnd = Day.AddHours(16) }));

			Assert.Equal(2, L.Db.dsWorkersScheduler(1, Day).Tables[0].Rows.Count);
			Assert.Equal("Noa", CIssue14Data.Rows(L.Db.dsWorkersScheduler_byRange(1, 5, Day.AddHours(7), Day.AddHours(9))).Single()["sName"]);
			Assert.Equal(2, L.Db.dsWorkersScheduler(1, Day.AddHours(11), Day.AddHours(13)).Tables[0].Rows.Count);
			Assert.Empty(L.Db.dsWorkersScheduler(1, 6, Day.AddHours(7), Day.AddHours(9)).Tables[0].Rows);

			// A shift taken off keeps its times but leaves the board.
			Shift1.bActive = false;
			Shift1.dtStart = Day.AddHours(1);
			Assert.Equal(1, L.Db.InsUpdWorkersScheduler(Shift1));
			Assert.Empty(L.Db.dsWorkersScheduler_byRange(1, 5, Day.AddHours(7), Day.AddHours(9)).Tables[0].Rows);
			Assert.Equal(Day.AddHours(8), Convert.ToDateTime(CIssue14Data.Rows(L.Db.dsWorkersScheduler(1, 1))[0]["dtStart"]));

			Assert.Equal(2, L.Db.dsServiceWorkers(1, 1, -1).Tables[0].Rows.Count);
			Assert.Equal("Noa", CIssue14Data.Rows(L.Db.dsServiceWorkers(1)).Single()["sName"]);
			Assert.Equal(1, L.Db.iServiceWorkersCount_ByTreat(1, 5, 4));
			Assert.Equal(0, L.Db.iServiceWorkersCount_ByTreat(1, 5, 2));
		}

		[Fact]
		public void AttractionsBoardSplitsRoomExtrasFromOrderExtras()
		{
			NewType("Spa", 4);
			CIssue14Data.Room(L, 7, "107");
			CIssue14Data.Reservation(L, 100, 1, 7, Day, Day.AddDays(2), 2);
			CIssue14Data.Adds(L, 10, 1, 1, 100, 5, 1);
			CIssue14Data.Adds(L, 11, 1, 99, 0, 5, 1);
			L.Db.InsUpdActivity(1, 10, 0, 1, 1, Day.AddHours(10), Day.AddHours(11), 2, 0, 5, "", "", 0);
			L.Db.InsUpdActivity(1, 11, 0, 1, 1, Day.AddDays(1).AddHours(10), Day.AddDays(1).AddHours(11), 1, 0, 5, "", "", 0);

			Assert.Equal("107", CIssue14Data.Rows(L.Db.dsAttractionsBoard_RoomExtras(1, Day, Day.AddDays(1))).Single()["sRoomName"]);
			Assert.Equal(11, Convert.ToInt32(CIssue14Data.Rows(L.Db.dsAttractionsBoard_ResExtras(1, Day, Day.AddDays(1))).Single()["iAddsLineId"]));
			Assert.Empty(L.Db.dsAttractionsBoard_ResExtras(1, Day, Day).Tables[0].Rows);
		}
	}

	/// <summary>
	/// J21: meal timings of extras, meal plans, the daily meals report and the kitchen report.
	/// </summary>
	public class Issue14MealsTests : IDisposable
	{
		readonly CLocalDb L = new CLocalDb();
		readonly DateTime Day = CIssue14Data.Day;

		public void Dispose() { L.Dispose(); }

		bool Timing(int iAddsLineId, DateTime dtDate, short iAdults, short iChilds, int iIndexOnList)
		{
			return L.Db.InsUpdAddsMealsTiming(new BCMealTimingLine { iItemId = 1, iAddsLineId = iAddsLineId, dtDate = dtDate, iAdults = iAdults, iChilds = iChilds, iSeat = 4 }, iIndexOnList);
		}

		[Fact]
		public void MealsReportsCountTheMealsOfTheDay()
		{
			CIssue14Data.Extra(L, 1, 1, "Breakfast");
			CIssue14Data.Extra(L, 2, 2, "Lunch");
			CIssue14Data.Extra(L, 3, 3, "Dinner");
			CIssue14Data.Extra(L, 4, 4, "Ice cream");
			L.Mdb.ExecuteSQL("insert into PriceLevels (iItemId, iPriceLevel, bBreakFastInclude, bLunchInclude, bDinnerInclude) values (1, 1, 1, 0, 0)");
			L.Mdb.ExecuteSQL("insert into PriceLevels (iItemId, iPriceLevel, bBreakFastInclude, bLunchInclude, bDinnerInclude) values (1, 2, 0, 0, 1)");
			CIssue14Data.Order(L, 1, 1, 1);
			CIssue14Data.Order(L, 2, 1, 2);
			CIssue14Data.Order(L, 3, 0, 1);  // cancelled
			CIssue14Data.Room(L, 7, "107");
			CIssue14Data.Reservation(L, 100, 1, 7, Day, Day.AddDays(1), 2);
			CIssue14Data.Reservation(L, 101, 2, 8, Day.AddDays(1), Day.AddDays(1), 1);
			CIssue14Data.Adds(L, 10, 1, 1, 100, 2, 1, "no nuts");
			CIssue14Data.Adds(L, 11, 2, 1, 101, 2, 1);
			CIssue14Data.Adds(L, 12, 3, 1, 0, 2, 1);
			CIssue14Data.Adds(L, 13, 2, 1, 101, 3, 1);
			DateTime Day2 = Day.AddDays(1);
			Assert.True(Timing(10, Day2, 2, 1, 0));
			Assert.True(Timing(11, Day2, 1, 0, 0));
			Assert.True(Timing(12, Day2, 5, 0, 0));
			Assert.True(Timing(13, Day2, 1, 0, 0));

			DataRow Lunch = CIssue14Data.Rows(L.Db.dsKitchenRpt_Step(1, eMealsRpt_Fill_t.Lunch, Day2, false, 0, 0, "")).Single();
			Assert.Equal(3, Convert.ToInt32(Lunch["iAdults"]));
			Assert.Equal(1, Convert.ToInt32(Lunch["iChilds"]));
			Assert.Equal("107", CIssue14Data.Rows(L.Db.dsKitchenRpt_Step(1, eMealsRpt_Fill_t.DetailedLunch, Day2, false, 1, 0, "")).Single()["sRoomName"]);
			Assert.Equal(2, L.Db.dsKitchenRpt_Step(1, eMealsRpt_Fill_t.DetailedLunch, Day2, false, 0, 0, "").Tables[0].Rows.Count);
			// The restaurant sees only the meals not served yet.
			L.Mdb.ExecuteSQL("update AddsMealsTiming set bUsed = 1 where iAddsLineId = 10");
			Assert.Equal(11, Convert.ToInt32(CIssue14Data.Rows(L.Db.dsKitchenRpt_Step(1, eMealsRpt_Fill_t.DetailedLunch, Day2, false, 0, 0, "Restaurant")).Single()["iAddsLineId"]));
			Assert.Equal("no nuts", CIssue14Data.Rows(L.Db.dsKitchenRemarks(1, Day, Day2)).Single()["sRemark"]);
			Assert.Null(L.Db.dsKitchenRpt_Step(1, eMealsRpt_Fill_t.Breakfast, Day2, false, 0, 0, ""));

			// Breakfast in the price is served the mornings after each night; dinner on the nights.
			Assert.Empty(L.Db.dsMealsRpt_Step(1, eMealsRpt_Fill_t.Breakfast, Day, 0, 0).Tables[0].Rows);
			Assert.Equal(100, Convert.ToInt32(CIssue14Data.Rows(L.Db.dsMealsRpt_Step(1, eMealsRpt_Fill_t.Breakfast, Day.AddDays(2), 0, 0)).Single()["iLineId"]));
			Assert.Equal(2, L.Db.dsMealsRpt_Step(1, eMealsRpt_Fill_t.Dinner, Day2, 0, 0).Tables[0].Rows.Count);
			Assert.Equal(2, L.Db.dsMealsRpt_Step(1, eMealsRpt_Fill_t.Dinner, Day2, 2, 0).Tables[0].Rows.Count);
			Assert.Empty(L.Db.dsMealsRpt_Step(1, eMealsRpt_Fill_t.Dinner, Day2, 1, 0).Tables[0].Rows);
			Assert.Null(L.Db.dsMealsRpt_Step(1, eMealsRpt_Fill_t.Lunch, Day2, 0, 0));

			Assert.Equal(4, L.Db.dsMeals_NotInPrice(1).Tables[0].Rows.Count);
			Assert.Equal(1, Convert.ToInt32(CIssue14Data.Rows(L.Db.dsMeals_InPrice(1)).Single()["iDinnerInclude"]));
		}

		[Fact]
		public void FirstTimingOfAListZeroesTheLinesOtherDates()
		{
			CIssue14Data.Extra(L, 2, 2, "Lunch");
			CIssue14Data.Adds(L, 10, 1, 1, 100, 2, 1);
			Assert.True(Timing(10, Day, 2, 0, 0));
			Assert.True(Timing(10, Day.AddDays(1), 2, 1, 1));
			Assert.True(Timing(10, Day.AddDays(1), 3, 1, 1));
			Assert.True(Timing(10, Day.AddDays(2), 1, 0, 0));

			DataRow[] a = CIssue14Data.Rows(L.Db.dsAddsMealsTiming(1, 10));
			Assert.Equal(3, a.Length);
			Assert.Equal(1, a.Sum(r => Convert.ToInt32(r["iAdults"])));
			Assert.Equal(2, L.Db.dsAddsMealsTiming(1, Day, Day.AddDays(1)).Tables[0].Rows.Count);
			Assert.Equal(2, Convert.ToInt32(CIssue14Data.Rows(L.Db.dsAddsMealsTiming_PlusExtraType(1, Day, Day))[0]["iExtraType"]));
		}

		[Fact]
		public void MealsPlanIsUpsertedByNightAndTheRoomSeesTheActiveNights()
		{
			Assert.Equal(1, L.Db.InsUpdMealsPlan(1, new CMealPlanLine { iItemId = 1, iReservationsLineId = 100, iIndex = 0, iMeals = 3, bActive = true }));
			Assert.Equal(1, L.Db.InsUpdMealsPlan(1, new CMealPlanLine { iItemId = 1, iReservationsLineId = 100, iIndex = 1, iMeals = 1, bActive = true }));
			Assert.Equal(1, L.Db.InsUpdMealsPlan(1, new CMealPlanLine { iItemId = 1, iReservationsLineId = 100, iIndex = 2, iMeals = 1, bActive = false }));
			Assert.Equal(1, L.Db.InsUpdMealsPlan(1, new CMealPlanLine { iItemId = 1, iReservationsLineId = 100, iIndex = 0, iMeals = 5, bActive = true }));
			// A negative meals value writes nothing.
			Assert.Equal(1, L.Db.InsUpdMealsPlan(1, new CMealPlanLine { iItemId = 1, iReservationsLineId = 100, iIndex = 3, iMeals = -1, bActive = true }));

			Assert.Equal(3, L.Db.dsMealsPlan(1, 100).Tables[0].Rows.Count);
			DataRow[] aRoom = CIssue14Data.Rows(L.Db.dsRoomMealsPlan(1, 100));
			Assert.Equal(new[] { 5, 1 }, aRoom.Select(r => Convert.ToInt32(r["iMeals"])).ToArray());

			CIssue14Data.Extra(L, 4, 4, "Half board");
			CIssue14Data.Extra(L, 5, 4, "Full board");
			L.Db.tblJoinLine_InsUpd(1, (eJoinType_t)eJoinsType_t.JoinsTypeItemExtraPriceList_To_MealsCode, 5, 77, "", true);
			DataRow[] aCodes = CIssue14Data.Rows(L.Db.dsMealsCode(1));
			Assert.Equal(new[] { 77, 0 }, aCodes.Select(r => Convert.ToInt32(r["iMealCode"])).ToArray());
		}
	}

	/// <summary>
	/// J22: clean types, cleaning times, the automatic schedule of a room line, manual and ad hoc
	/// cleanings, the cleaning lists.
	/// </summary>
	public class Issue14CleaningTests : IDisposable
	{
		readonly CLocalDb L = new CLocalDb();
		readonly DateTime Today = DateTime.Today;

		public Issue14CleaningTests()
		{
			L.Token.eAppMode = AppMode.OffLine;
		}

		public void Dispose() { L.Dispose(); }

		int CleanType(string sDesc, bool bCheckIn, bool bCheckOut, bool bDaily)
		{
			return new CCleanTypeLine { mdb = L.Mdb, sDesc = sDesc, sShortDesc = sDesc, bCheckIn = bCheckIn, bCheckOut = bCheckOut, bDaily = bDaily }.InsUpd(1);
		}

		int[] ScheduledCleanIds()
		{
			return CIssue14Data.Rows(L.Db.dsRoomsAutoCleanings(1, Today, Today.AddDays(10)))
				.Select(r => Convert.ToInt32(r["iCleanId"])).ToArray();
		}

		[Fact]
		public void AutoScheduleBuildsTheLinesOfARoomLine()
		{
			Assert.Equal(1, CleanType("Check-in", true, false, false));
			Assert.Equal(2, CleanType("Check-out", false, true, false));
			Assert.Equal(3, CleanType("Daily", false, false, true));
			Assert.Equal(4, CleanType("Towels", false, false, false));
			Assert.Equal(0, CleanType("", false, false, false));
			CIssue14Data.Room(L, 7, "107");
			CIssue14Data.Reservation(L, 100, 1, 7, Today, Today.AddDays(3), 2);
			CCleaningLine Towels = new CCleaningLine(1, L.Token, L.Mdb) { iRoomId = 7, iCleanId = 4, iOrderId = 1, iRefLineId = 100, iTimingType = (int)eCleanTimingType.eNextDate, dtDate = Today.AddDays(2) };
			Assert.True(Towels.InsUpd());
			Assert.True(new CCleaningLine(1, L.Token, L.Mdb) { iRoomId = 7, iCleanId = 4, iOrderId = 1, iRefLineId = 100, iTimingType = (int)eCleanTimingType.eDays, iTimingTypeValue = 1 << (int)Today.AddDays(3).DayOfWeek }.InsUpd());

			Assert.True(L.Db.SchedAutoRoomCleanings_OffLine(1, 100));
			// Check-in today, daily cleanings on the nights after, the towels on their dates, check-out the day after the last night.
			Assert.Equal(new[] { 1, 3, 4, 4, 2 }, ScheduledCleanIds());
			Assert.Equal("107", CIssue14Data.Rows(L.Db.dsCleaningsLines(1)).Single()["sRoomName"]);
			Assert.Equal(4, Convert.ToInt32(CIssue14Data.Rows(L.Db.dsCleaningsLines(1, Today.AddDays(2))).Single()["iCleanId"]));
			Assert.Equal(2, L.Db.dsRoomCleanings(1, 1, 7, 100).Tables[0].Rows.Count);

			// Scheduled again after the towels' date is removed: the lines are reused, the daily cleaning is back.
			Towels.iCleanId = 0;
			Assert.True(Towels.InsUpd());
			Assert.True(L.Db.SchedAutoRoomCleanings_OffLine(1, 100));
			Assert.Equal(new[] { 1, 3, 3, 4, 2 }, ScheduledCleanIds());
			Assert.Equal(5, Convert.ToInt32(L.Mdb.ExecuteScaler("select count(*) from CleaningsLines")));

			// A room line that does not exist fails; an item with no clean types has nothing to schedule.
			Assert.False(L.Db.SchedAutoRoomCleanings_OffLine(1, 999));
			Assert.True(L.Db.SchedAutoRoomCleanings_OffLine(2, 999));
		}

		[Fact]
		public void CleaningListsReadTheRoomsOfTheDay()
		{
			L.Mdb.ExecuteSQL("insert into SubItems (iItemId, iSubItemId, iItemBranchId, sName, bDorm) values (1, 1, 0, 'Double', 0)");
			CIssue14Data.Room(L, 7, "107");
			CIssue14Data.Room(L, 8, "108");
			CIssue14Data.Reservation(L, 100, 1, 7, Today, Today.AddDays(1), 2);
			CIssue14Data.Reservation(L, 101, 2, 8, Today.AddDays(1), Today.AddDays(2), 2);
			Assert.Equal(2, L.Db.dsCleaningRooms(1, 0).Tables[0].Rows.Count);
			Assert.Equal(2, L.Db.dsCleaningsReservations(1, Today.AddDays(1)).Tables[0].Rows.Count);
			Assert.Equal("107", CIssue14Data.Rows(L.Db.dsCheckouts(1, Today.AddDays(2))).Single()["sRoomName"]);

			CleanType("Full", true, false, false);
			CleanType("Tidy", false, false, true);
			Assert.Equal(2, L.Db.dsCleanTypes(1).Tables[0].Rows.Count);
			Assert.Equal("Tidy", CIssue14Data.Rows(L.Db.dsCleanTypes(1, 2)).Single()["sDesc"]);
			Assert.Equal(1, new CRoomsCleanLine { mdb = L.Mdb, iSubItemId = 1, iRoomId = 7, iCleanId = 1, dTime = 30 }.InsUpd(1));
			Assert.Equal(2, new CRoomsCleanLine { mdb = L.Mdb, iSubItemId = 1, iRoomId = 8, iCleanId = 1, dTime = 40 }.InsUpd(1));
			Assert.Equal(1, new CRoomsCleanLine { mdb = L.Mdb, iSubItemId = 1, iRoomId = 7, iCleanId = 1, dTime = 45 }.InsUpd(1));
			// A time with no room is not saved.
			Assert.Equal(0, new CRoomsCleanLine { mdb = L.Mdb, iSubItemId = 1, iRoomId = 0, iCleanId = 1, dTime = 45 }.InsUpd(1));
			DataRow[] aTimes = CIssue14Data.Rows(L.Db.dsRoomsCleanTime(1));
			Assert.Equal(new[] { 45.0, 40.0 }, aTimes.Select(r => Convert.ToDouble(r["dTime"])).ToArray());
			Assert.Equal(8, Convert.ToInt32(CIssue14Data.Rows(L.Db.dsRoomsCleanTime(1, 2)).Single()["iRoomId"]));
		}

		[Fact]
		public void ManualAndAdHocCleaningsKeepOneLinePerRoomAndDay()
		{
			DateTime Day = CIssue14Data.Day;
			Assert.Equal(1, new CCleaningManual { iItemId = 1, iRoomId = 7, dtDate = Day, iCleaningId = 1, bActive = true }.InsUpd(L.Mdb));
			Assert.Equal(1, new CCleaningManual { iItemId = 1, iRoomId = 8, dtDate = Day, iCleaningId = 1, bActive = true }.InsUpd(L.Mdb));
			// The room's booking takes over the room's cleaning of that day.
			Assert.Equal(1, new CCleaningManual { iItemId = 1, iOrderId = 5, iResLineId = 1, iRoomId = 7, dtDate = Day, iCleaningId = 2, bActive = true }.InsUpd(L.Mdb));
			DataRow[] a = CIssue14Data.Rows(L.Db.dsRoomsManualCleanings(1, Day, Day));
			Assert.Equal(new[] { 5, 0 }, a.Select(r => Convert.ToInt32(r["iOrderId"])).ToArray());
			Assert.Equal(1, new CCleaningManual { iItemId = 1, iOrderId = 5, iResLineId = 1, iRoomId = 7, dtDate = Day, iCleaningId = 2, bActive = false }.InsUpd(L.Mdb));
			Assert.Single(L.Db.dsRoomsManualCleanings(1, Day, Day).Tables[0].Rows);

			L.Token.eAppMode = AppMode.Local;
			Assert.Equal(1, new CCleaningAdHockLine(L.Token, L.Mdb) { iRoomId = 7, iCleanId = 1, dtClean = Day, bActive = true }.InsUpd());
			Assert.Equal(2, new CCleaningAdHockLine(L.Token, L.Mdb) { iRoomId = 8, iCleanId = 1, dtClean = Day, bActive = true }.InsUpd());
			Assert.Equal(1, new CCleaningAdHockLine(L.Token, L.Mdb) { iRoomId = 7, iCleanId = 3, dtClean = Day, bActive = false }.InsUpd());
			Assert.Equal(3, new CCleaningAdHockLine(L.Token, L.Mdb) { iRoomId = 7, iCleanId = 3, dtClean = Day.AddDays(1), bActive = true }.InsUpd());
			Assert.Equal("3", L.Mdb.ExecuteScaler("select iCleanId from Cleanings_AdHock where iLineId = 1"));
		}
	}
}
