/*
 * Tests, with xUnit, the data calls for activities, meals, cleanings, maintenance, bills, remarks,
 * joins and lockers. Most classes run against a local database held in CLocalDb, while
 * ActivitiesServerTests goes through a web service and reads back the requests that a shared
 * CServer recorded. CActivityData writes the rows these calls read but do not own, such as extras
 * lines, reservations, room names, orders and price-list extras, using formatted inserts that are
 * each asserted to succeed. Most tests check the id or flag that a save returns and then what the
 * read methods give back, including saves that reuse an existing id or row.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using EZMisc;
using EZCommon;
using Xunit;

namespace LanvoVio.Tests
{
	/// <summary>
	/// Rows the jobs below read but that other jobs (reservations, extras, rooms) write.
	/// </summary>
	static class CActivityData
	{
		/// <summary>
		/// The day is fixed rather than taken from the clock, so the hours and days that tests add
		/// to it give the same timestamps on every run.
		/// </summary>
		public static readonly DateTime Day = new DateTime(2030, 6, 10);

		/// <summary>
		/// Inserts an extras line for item 1 with line type 0, status 1 and quantity 1. Where a
		/// test also builds a reservation, iReservationLineId is that reservation's iLineId (100,
		/// 101).
		/// </summary>
		public static void Adds(CLocalDb L, int iLineId, int iOrderId, short iResLineId, int iReservationLineId, short iExtraId, short iLineStatus, string sRemark = "")
		{
			Assert.True(L.Mdb.ExecuteSQL(string.Format("insert into Adds (iItemId, iLineId, iOrderId, iLineType, iLineStatus, iStatus, iResLineId, iReservationLineId, iExtraId, iQty, sRemark) values (1, {0}, {1}, 0, {2}, 1, {3}, {4}, {5}, 1, '{6}')",
				iLineId, iOrderId, iLineStatus, iResLineId, iReservationLineId, iExtraId, sRemark)));
		}

		/// <summary>
		/// Dates are written as yyyy-MM-dd text with no time part. dtEnd is the last night rather
		/// than the departure day: a stay ending on Day + 1 shows its checkout and its last
		/// breakfast on Day + 2.
		/// </summary>
		public static void Reservation(CLocalDb L, int iLineId, int iOrderId, short iRoomId, DateTime dtStart, DateTime dtEnd, short iAdults)
		{
			Assert.True(L.Mdb.ExecuteSQL(string.Format("insert into Reservations (iItemId, iLineId, iOrderId, iLineType, iSubItemId, iResLineId, iRoomId, iStatus, iLineStatus, dtStart, dtEnd, iAdults, iChilds, iInfants) values (1, {0}, {1}, 0, 1, 1, {2}, 1, 1, '{3:yyyy-MM-dd}', '{4:yyyy-MM-dd}', {5}, 0, 0)",
				iLineId, iOrderId, iRoomId, dtStart, dtEnd, iAdults)));
		}

		/// <summary>
		/// The room id also serves as the sort order, under item 1 and sub-item 1.
		/// </summary>
		public static void Room(CLocalDb L, short iRoomId, string sRoomName)
		{
			Assert.True(L.Mdb.ExecuteSQL(string.Format("insert into tblSIRoomsNames (iItemId, iSubItemId, iRoomId, sRoomName, iSort) values (1, 1, {0}, '{1}', {0})", iRoomId, sRoomName)));
		}

		/// <summary>
		/// iPriceLevel joins the order to a PriceLevels row, which MealsTests fills with the meals
		/// included in the price.
		/// </summary>
		public static void Order(CLocalDb L, int iOrderId, short iStatus, short iPriceLevel)
		{
			Assert.True(L.Mdb.ExecuteSQL(string.Format("insert into Orders (iItemId, iOrderId, iLineType, iStatus, iPriceLevel) values (1, {0}, 0, {1}, {2})", iOrderId, iStatus, iPriceLevel)));
		}

		/// <summary>
		/// MealsTests uses extra types 1 to 3 for breakfast, lunch and dinner and 4 for the rest.
		/// The extra id doubles as its sort order.
		/// </summary>
		public static void Extra(CLocalDb L, short iExtraId, short iExtraType, string sDesc)
		{
			Assert.True(L.Mdb.ExecuteSQL(string.Format("insert into ItemExtrasPriceList (iItemId, iExtraId, iExtraType, sDesc, bActive, iSort) values (1, {0}, {1}, '{2}', 1, {0})", iExtraId, iExtraType, sDesc)));
		}

		/// <summary>
		/// Returns the first table's rows as an array so tests can use LINQ on them. A null
		/// DataSet, which some reads give, throws here, so those reads are asserted null directly
		/// instead.
		/// </summary>
		public static DataRow[] Rows(DataSet ds)
		{
			return ds.Tables[0].Rows.Cast<DataRow>().ToArray();
		}
	}

	/// <summary>
	/// Activity types, activities and their vacancy, workers' shifts, the attractions board.
	/// </summary>
	public class ActivitiesTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance of the class for each test, so every test gets its own
		/// CLocalDb, released in Dispose.
		/// </summary>
		readonly CLocalDb L = new CLocalDb();
		readonly DateTime Day = CActivityData.Day;

		public void Dispose() { L.Dispose(); }

		/// <summary>
		/// Saves a new type under activity item 1 and returns the id InsUpd gives. The default
		/// clean id of 3 is read back by the first test.
		/// </summary>
		short NewType(string sDesc, short iQty)
		{
			return new CActivityType { mdb = L.Mdb, iActivityItemId = 1, sDesc = sDesc, bActive = true, iActivityType = 2, iQty = iQty, iSort = 1, iDefaultCleanId = 3 }.InsUpd();
		}

		[Fact]
		public void ActivityTypesAreNumberedAndFilledBack()
		{
			// A type saved with no id gets the next one: 1 for the first, 2 for the second.
			Assert.Equal(1, NewType("Spa", 4));
			Assert.Equal(2, NewType("Yoga's", 10));
			// Fill returns the id of the row it found and copies its fields into the object; the
			// apostrophe in "Yoga's" has to survive both the insert and the read.
			CActivityType Type = new CActivityType { mdb = L.Mdb, iActivityItemId = 1, iActivityId = 2 };
			Assert.Equal(2, Type.Fill());
			Assert.Equal("Yoga's", Type.sDesc);
			Assert.Equal(10, Type.iQty);
			Assert.Equal(3, Type.iDefaultCleanId);
			// A type filled back and saved again keeps its department.
			L.Mdb.ExecuteSQL("update ActivitiesTypes set iDeptId = 7 where iActivityId = 2");
			Type = new CActivityType { mdb = L.Mdb, iActivityItemId = 1, iActivityId = 2 };
			Type.Fill();
			Assert.Equal(2, Type.InsUpd());
			// ExecuteScaler gives the value back as a string, hence "7" rather than 7.
			Assert.Equal("7", L.Mdb.ExecuteScaler("select iDeptId from ActivitiesTypes where iActivityId = 2"));
			// Both types are listed, and iActvQty gives type 1's four places.
			Assert.Equal(2, L.Db.dsActivitiesTypes(1, 0).Tables[0].Rows.Count);
			Assert.Equal(4, L.Db.iActvQty(1, 1));

			// An id that does not exist, and no id, fill nothing.
			Assert.Equal(0, new CActivityType { mdb = L.Mdb, iActivityItemId = 1, iActivityId = 9 }.Fill());
			Assert.Equal(0, new CActivityType { mdb = L.Mdb, iActivityItemId = 1 }.Fill());
		}

		[Fact]
		public void BookedActivitiesTakeTheVacancyOfTheirSlot()
		{
			// Spa has 4 places in each slot; the three lines below give a worked example of how
			// booked places are subtracted.
			NewType("Spa", 4);
			CActivityData.Adds(L, 10, 1, 1, 100, 5, 1);
			CActivityData.Adds(L, 11, 2, 1, 101, 5, 1);
			CActivityData.Adds(L, 12, 3, 1, 102, 5, 0);  // a cancelled extra line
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

			// The day read also lists the line whose extras line is cancelled. InsUpdActivity
			// wrote the activity's day, without its 10:00 time, into the extras line's dtValue.
			Assert.Equal(3, L.Db.dsActivities(1, Day).Tables[0].Rows.Count);
			Assert.Equal(Day, Convert.ToDateTime(L.Mdb.ExecuteScaler("select dtValue from Adds where iLineId = 10")));
			// Saved again with no quantity, a line holds no place.
			Assert.Equal(1, L.Db.InsUpdActivity(1, 11, 0, 1, 1, Day.AddHours(10.5), Day.AddHours(11.5), 0, 0, 6, "", "Eli", 0));
			Assert.Equal(2, L.Db.iActvVacancyCheck(1, 1, 1, 0, 0, Day.AddHours(10.75)));
			Assert.Equal(2, L.Db.dsActivities(1, 10, -1).Tables[0].Rows.Count + L.Db.dsActivities(1, 11, -1).Tables[0].Rows.Count);

			// The room status is addressed by extras line and index (10, 0) and read back through
			// the same pair.
			Assert.True(L.Db.UpdActivity_RoomStatus(1, 10, 0, 3));
			Assert.Equal(3, Convert.ToInt32(CActivityData.Rows(L.Db.dsActivities(1, 10, 0))[0]["iRoomStatus"]));
		}

		[Fact]
		public void WorkerAndGuideTimingsShowTheOtherActivitiesOfTheDay()
		{
			NewType("Tour", 20);
			CActivityData.Adds(L, 10, 1, 1, 100, 5, 1);
			CActivityData.Adds(L, 11, 2, 1, 101, 5, 1);
			CActivityData.Adds(L, 12, 3, 1, 102, 5, 1);
			L.Db.InsUpdActivity(1, 10, 0, 1, 1, Day.AddHours(9), Day.AddHours(10), 2, 0, 5, "", "", 0);
			L.Db.InsUpdActivity(1, 11, 0, 1, 1, Day.AddHours(9), Day.AddHours(10), 3, 0, 5, "", "", 0);
			L.Db.InsUpdActivity(1, 12, 0, 1, 1, Day.AddHours(14), Day.AddHours(15), 1, 0, 6, "", "", 0);
			L.Db.InsUpdActivity(1, 12, 1, 1, 1, Day.AddDays(1).AddHours(9), Day.AddDays(1).AddHours(10), 1, 0, 5, "", "", 0);

			DataRow[] aWorker = CActivityData.Rows(L.Db.dsActivityTiming_WorkerVacancy(1, 10, 0, 0, 5, Day.AddHours(12)));
			Assert.Equal(11, Convert.ToInt32(aWorker.Single()["iAddsLineId"]));
			Assert.Empty(L.Db.dsActivityTiming_WorkerVacancy(1, 10, 11, 0, 5, Day.AddHours(12)).Tables[0].Rows);

			DataRow[] aGuide = CActivityData.Rows(L.Db.dsActivityTiming_GuideVacancy(1, 1, 0, 0, -1, 0, 5, Day.AddHours(12)));
			Assert.Equal(5, Convert.ToInt32(aGuide.Single()["iQty"]));
			Assert.Empty(L.Db.dsActivityTiming_GuideVacancy(1, 2, 0, 0, -1, 0, 5, Day.AddHours(12)).Tables[0].Rows);
		}

		[Fact]
		public void WorkerShiftsAreNumberedAndReadByRange()
		{
			L.Mdb.ExecuteSQL("insert into Items (iItemId, sName, iParentItemId) values (1, 'Hotel', 1)");
			// Ron is inserted inactive, so dsServiceWorkers(1) below returns only Noa, while the
			// (1, 1, -1) read returns both.
			L.Mdb.ExecuteSQL("insert into ServiceWorkers (iItemId, iWorkerId, iWorkerType, sName, bActive, iTreats) values (1, 5, 1, 'Noa', 1, 5)");
			L.Mdb.ExecuteSQL("insert into ServiceWorkers (iItemId, iWorkerId, iWorkerType, sName, bActive, iTreats) values (1, 6, 1, 'Ron', 0, 2)");
			BCWorkerSchudelerLine Shift1 = new BCWorkerSchudelerLine { iItemId = 1, iWorkerId = 5, bActive = true, dtStart = Day.AddHours(8), dtEnd = Day.AddHours(12) };
			// A new shift gets the next line id, 1 and then 2.
			Assert.Equal(1, L.Db.InsUpdWorkersScheduler(Shift1));
			Assert.Equal(2, L.Db.InsUpdWorkersScheduler(new BCWorkerSchudelerLine { iItemId = 1, iWorkerId = 6, bActive = true, dtStart = Day.AddHours(12), dtEnd = Day.AddHours(16) }));

			Assert.Equal(2, L.Db.dsWorkersScheduler(1, Day).Tables[0].Rows.Count);
			// Noa's 8:00 to 12:00 shift overlaps the 7:00 to 9:00 range and Ron's 12:00 to 16:00
			// shift does not, while the 11:00 to 13:00 range overlaps both.
			Assert.Equal("Noa", CActivityData.Rows(L.Db.dsWorkersScheduler_byRange(1, 5, Day.AddHours(7), Day.AddHours(9))).Single()["sName"]);
			Assert.Equal(2, L.Db.dsWorkersScheduler(1, Day.AddHours(11), Day.AddHours(13)).Tables[0].Rows.Count);
			Assert.Empty(L.Db.dsWorkersScheduler(1, 6, Day.AddHours(7), Day.AddHours(9)).Tables[0].Rows);

			// A shift taken off keeps its times but leaves the board.
			Shift1.bActive = false;
			Shift1.dtStart = Day.AddHours(1);
			Assert.Equal(1, L.Db.InsUpdWorkersScheduler(Shift1));
			Assert.Empty(L.Db.dsWorkersScheduler_byRange(1, 5, Day.AddHours(7), Day.AddHours(9)).Tables[0].Rows);
			// Read by its line id, shift 1 still starts at 8:00, not at the 1:00 that was sent
			// with it.
			Assert.Equal(Day.AddHours(8), Convert.ToDateTime(CActivityData.Rows(L.Db.dsWorkersScheduler(1, 1))[0]["dtStart"]));

			// The (1, 1, -1) read includes inactive workers and the one-argument read does not.
			Assert.Equal(2, L.Db.dsServiceWorkers(1, 1, -1).Tables[0].Rows.Count);
			Assert.Equal("Noa", CActivityData.Rows(L.Db.dsServiceWorkers(1)).Single()["sName"]);
			Assert.Equal(1, L.Db.iServiceWorkersCount_ByTreat(1, 5, 4));
			Assert.Equal(0, L.Db.iServiceWorkersCount_ByTreat(1, 5, 2));
		}

		[Fact]
		public void AttractionsBoardSplitsRoomExtrasFromOrderExtras()
		{
			NewType("Spa", 4);
			CActivityData.Room(L, 7, "107");
			CActivityData.Reservation(L, 100, 1, 7, Day, Day.AddDays(2), 2);
			CActivityData.Adds(L, 10, 1, 1, 100, 5, 1);
			CActivityData.Adds(L, 11, 1, 99, 0, 5, 1);
			L.Db.InsUpdActivity(1, 10, 0, 1, 1, Day.AddHours(10), Day.AddHours(11), 2, 0, 5, "", "", 0);
			L.Db.InsUpdActivity(1, 11, 0, 1, 1, Day.AddDays(1).AddHours(10), Day.AddDays(1).AddHours(11), 1, 0, 5, "", "", 0);

			Assert.Equal("107", CActivityData.Rows(L.Db.dsAttractionsBoard_RoomExtras(1, Day, Day.AddDays(1))).Single()["sRoomName"]);
			Assert.Equal(11, Convert.ToInt32(CActivityData.Rows(L.Db.dsAttractionsBoard_ResExtras(1, Day, Day.AddDays(1))).Single()["iAddsLineId"]));
			Assert.Empty(L.Db.dsAttractionsBoard_ResExtras(1, Day, Day).Tables[0].Rows);
		}
	}

	/// <summary>
	/// Meal timings of extras, meal plans, the daily meals report and the kitchen report.
	/// </summary>
	public class MealsTests : IDisposable
	{
		readonly CLocalDb L = new CLocalDb();
		readonly DateTime Day = CActivityData.Day;

		public void Dispose() { L.Dispose(); }

		/// <summary>
		/// Saves one meal timing with seat 4. An iIndexOnList of 0 marks the first timing of a
		/// list, and FirstTimingOfAListZeroesTheLinesOtherDates shows what that first save does to
		/// the line's other dates.
		/// </summary>
		bool Timing(int iAddsLineId, DateTime dtDate, short iAdults, short iChilds, int iIndexOnList)
		{
			return L.Db.InsUpdAddsMealsTiming(new BCMealTimingLine { iItemId = 1, iAddsLineId = iAddsLineId, dtDate = dtDate, iAdults = iAdults, iChilds = iChilds, iSeat = 4 }, iIndexOnList);
		}

		[Fact]
		public void MealsReportsCountTheMealsOfTheDay()
		{
			CActivityData.Extra(L, 1, 1, "Breakfast");
			CActivityData.Extra(L, 2, 2, "Lunch");
			CActivityData.Extra(L, 3, 3, "Dinner");
			CActivityData.Extra(L, 4, 4, "Ice cream");
			L.Mdb.ExecuteSQL("insert into PriceLevels (iItemId, iPriceLevel, bBreakFastInclude, bLunchInclude, bDinnerInclude) values (1, 1, 1, 0, 0)");
			L.Mdb.ExecuteSQL("insert into PriceLevels (iItemId, iPriceLevel, bBreakFastInclude, bLunchInclude, bDinnerInclude) values (1, 2, 0, 0, 1)");
			CActivityData.Order(L, 1, 1, 1);
			CActivityData.Order(L, 2, 1, 2);
			CActivityData.Order(L, 3, 0, 1);  // cancelled
			CActivityData.Room(L, 7, "107");
			CActivityData.Reservation(L, 100, 1, 7, Day, Day.AddDays(1), 2);
			CActivityData.Reservation(L, 101, 2, 8, Day.AddDays(1), Day.AddDays(1), 1);
			CActivityData.Adds(L, 10, 1, 1, 100, 2, 1, "no nuts");
			CActivityData.Adds(L, 11, 2, 1, 101, 2, 1);
			CActivityData.Adds(L, 12, 3, 1, 0, 2, 1);
			CActivityData.Adds(L, 13, 2, 1, 101, 3, 1);
			DateTime Day2 = Day.AddDays(1);
			Assert.True(Timing(10, Day2, 2, 1, 0));
			Assert.True(Timing(11, Day2, 1, 0, 0));
			Assert.True(Timing(12, Day2, 5, 0, 0));
			Assert.True(Timing(13, Day2, 1, 0, 0));

			DataRow Lunch = CActivityData.Rows(L.Db.dsKitchenRpt_Step(1, eMealsRpt_Fill_t.Lunch, Day2, false, 0, 0, "")).Single();
			Assert.Equal(3, Convert.ToInt32(Lunch["iAdults"]));
			Assert.Equal(1, Convert.ToInt32(Lunch["iChilds"]));
			Assert.Equal("107", CActivityData.Rows(L.Db.dsKitchenRpt_Step(1, eMealsRpt_Fill_t.DetailedLunch, Day2, false, 1, 0, "")).Single()["sRoomName"]);
			Assert.Equal(2, L.Db.dsKitchenRpt_Step(1, eMealsRpt_Fill_t.DetailedLunch, Day2, false, 0, 0, "").Tables[0].Rows.Count);
			// The restaurant sees only the meals not served yet.
			L.Mdb.ExecuteSQL("update AddsMealsTiming set bUsed = 1 where iAddsLineId = 10");
			Assert.Equal(11, Convert.ToInt32(CActivityData.Rows(L.Db.dsKitchenRpt_Step(1, eMealsRpt_Fill_t.DetailedLunch, Day2, false, 0, 0, "Restaurant")).Single()["iAddsLineId"]));
			Assert.Equal("no nuts", CActivityData.Rows(L.Db.dsKitchenRemarks(1, Day, Day2)).Single()["sRemark"]);
			// For breakfast the kitchen report returns null, not an empty set.
			Assert.Null(L.Db.dsKitchenRpt_Step(1, eMealsRpt_Fill_t.Breakfast, Day2, false, 0, 0, ""));

			// Breakfast in the price is served the mornings after each night; dinner on the nights.
			Assert.Empty(L.Db.dsMealsRpt_Step(1, eMealsRpt_Fill_t.Breakfast, Day, 0, 0).Tables[0].Rows);
			// Reservation 100's last night is Day + 1, and its price level includes breakfast, so
			// Day + 2, the morning after, gives its one row. Day, the first night itself, gives
			// none.
			Assert.Equal(100, Convert.ToInt32(CActivityData.Rows(L.Db.dsMealsRpt_Step(1, eMealsRpt_Fill_t.Breakfast, Day.AddDays(2), 0, 0)).Single()["iLineId"]));
			Assert.Equal(2, L.Db.dsMealsRpt_Step(1, eMealsRpt_Fill_t.Dinner, Day2, 0, 0).Tables[0].Rows.Count);
			Assert.Equal(2, L.Db.dsMealsRpt_Step(1, eMealsRpt_Fill_t.Dinner, Day2, 2, 0).Tables[0].Rows.Count);
			Assert.Empty(L.Db.dsMealsRpt_Step(1, eMealsRpt_Fill_t.Dinner, Day2, 1, 0).Tables[0].Rows);
			// The meals report, like the kitchen report for breakfast, returns null rather than an
			// empty set, here for lunch.
			Assert.Null(L.Db.dsMealsRpt_Step(1, eMealsRpt_Fill_t.Lunch, Day2, 0, 0));

			Assert.Equal(4, L.Db.dsMeals_NotInPrice(1).Tables[0].Rows.Count);
			Assert.Equal(1, Convert.ToInt32(CActivityData.Rows(L.Db.dsMeals_InPrice(1)).Single()["iDinnerInclude"]));
		}

		[Fact]
		public void FirstTimingOfAListZeroesTheLinesOtherDates()
		{
			CActivityData.Extra(L, 2, 2, "Lunch");
			CActivityData.Adds(L, 10, 1, 1, 100, 2, 1);
			// Saves at index 0 and then twice at index 1, both times for Day + 1; the second Day +
			// 1 save updates the row instead of adding one.
			Assert.True(Timing(10, Day, 2, 0, 0));
			Assert.True(Timing(10, Day.AddDays(1), 2, 1, 1));
			Assert.True(Timing(10, Day.AddDays(1), 3, 1, 1));
			Assert.True(Timing(10, Day.AddDays(2), 1, 0, 0));

			// There are three rows, one per date, and their adults sum to 1. The last index-0 save
			// left 1 adult on Day + 2 and set the other dates to 0.
			DataRow[] a = CActivityData.Rows(L.Db.dsAddsMealsTiming(1, 10));
			Assert.Equal(3, a.Length);
			Assert.Equal(1, a.Sum(r => Convert.ToInt32(r["iAdults"])));
			Assert.Equal(2, L.Db.dsAddsMealsTiming(1, Day, Day.AddDays(1)).Tables[0].Rows.Count);
			Assert.Equal(2, Convert.ToInt32(CActivityData.Rows(L.Db.dsAddsMealsTiming_PlusExtraType(1, Day, Day))[0]["iExtraType"]));
		}

		[Fact]
		public void MealsPlanIsUpsertedByNightAndTheRoomSeesTheActiveNights()
		{
			Assert.Equal(1, L.Db.InsUpdMealsPlan(1, new CMealPlanLine { iItemId = 1, iReservationsLineId = 100, iIndex = 0, iMeals = 3, bActive = true }));
			Assert.Equal(1, L.Db.InsUpdMealsPlan(1, new CMealPlanLine { iItemId = 1, iReservationsLineId = 100, iIndex = 1, iMeals = 1, bActive = true }));
			Assert.Equal(1, L.Db.InsUpdMealsPlan(1, new CMealPlanLine { iItemId = 1, iReservationsLineId = 100, iIndex = 2, iMeals = 1, bActive = false }));
			// Index 0 is saved again, so its row is updated to 5 meals instead of a fourth row
			// being added.
			Assert.Equal(1, L.Db.InsUpdMealsPlan(1, new CMealPlanLine { iItemId = 1, iReservationsLineId = 100, iIndex = 0, iMeals = 5, bActive = true }));
			// A negative meals value writes nothing.
			Assert.Equal(1, L.Db.InsUpdMealsPlan(1, new CMealPlanLine { iItemId = 1, iReservationsLineId = 100, iIndex = 3, iMeals = -1, bActive = true }));

			// There are three rows, for indexes 0, 1 and 2; index 3 never got one.
			Assert.Equal(3, L.Db.dsMealsPlan(1, 100).Tables[0].Rows.Count);
			DataRow[] aRoom = CActivityData.Rows(L.Db.dsRoomMealsPlan(1, 100));
			// The room read leaves out inactive index 2 and returns the rest in index order: 5,
			// then 1.
			Assert.Equal(new[] { 5, 1 }, aRoom.Select(r => Convert.ToInt32(r["iMeals"])).ToArray());

			CActivityData.Extra(L, 4, 4, "Half board");
			CActivityData.Extra(L, 5, 4, "Full board");
			// tblJoinLine_InsUpd takes an eJoinType_t, so the eJoinsType_t value is cast to it.
			L.Db.tblJoinLine_InsUpd(1, (eJoinType_t)eJoinsType_t.JoinsTypeItemExtraPriceList_To_MealsCode, 5, 77, "", true);
			DataRow[] aCodes = CActivityData.Rows(L.Db.dsMealsCode(1));
			// Only extra 5 is joined to a meals code, 77. The unjoined extra 4 comes back with
			// code 0, and the joined one is expected first.
			Assert.Equal(new[] { 77, 0 }, aCodes.Select(r => Convert.ToInt32(r["iMealCode"])).ToArray());
		}
	}

	/// <summary>
	/// Clean types, cleaning times, the automatic schedule of a room line, manual and ad hoc
	/// cleanings, the cleaning lists.
	/// </summary>
	public class CleaningTests : IDisposable
	{
		readonly CLocalDb L = new CLocalDb();
		readonly DateTime Today = DateTime.Today;

		public CleaningTests()
		{
			// Every test here starts in off-line mode; the manual and ad-hoc test switches to
			// Local before its ad-hoc lines.
			L.Token.eAppMode = AppMode.OffLine;
		}

		public void Dispose() { L.Dispose(); }

		/// <summary>
		/// Returns the new clean type's id, or 0 when the description is empty. The flags say
		/// whether the type is done at check-in, at check-out or daily.
		/// </summary>
		int CleanType(string sDesc, bool bCheckIn, bool bCheckOut, bool bDaily)
		{
			return new CCleanTypeLine { mdb = L.Mdb, sDesc = sDesc, sShortDesc = sDesc, bCheckIn = bCheckIn, bCheckOut = bCheckOut, bDaily = bDaily }.InsUpd(1);
		}

		/// <summary>
		/// Returns the clean ids of the automatic schedule over the next ten days, in the order the
		/// read returns them.
		/// </summary>
		int[] ScheduledCleanIds()
		{
			return CActivityData.Rows(L.Db.dsRoomsAutoCleanings(1, Today, Today.AddDays(10)))
				.Select(r => Convert.ToInt32(r["iCleanId"])).ToArray();
		}

		[Fact]
		public void AutoScheduleBuildsTheLinesOfARoomLine()
		{
			// New types are numbered 1 to 4 in the order they are saved.
			Assert.Equal(1, CleanType("Check-in", true, false, false));
			Assert.Equal(2, CleanType("Check-out", false, true, false));
			Assert.Equal(3, CleanType("Daily", false, false, true));
			Assert.Equal(4, CleanType("Towels", false, false, false));
			Assert.Equal(0, CleanType("", false, false, false));
			CActivityData.Room(L, 7, "107");
			CActivityData.Reservation(L, 100, 1, 7, Today, Today.AddDays(3), 2);
			CCleaningLine Towels = new CCleaningLine(1, L.Token, L.Mdb) { iRoomId = 7, iCleanId = 4, iOrderId = 1, iRefLineId = 100, iTimingType = (int)eCleanTimingType.eNextDate, dtDate = Today.AddDays(2) };
			Assert.True(Towels.InsUpd());
			// iTimingTypeValue is a weekday bit mask: 1 shifted left by Today + 3's DayOfWeek
			// selects that single weekday.
			Assert.True(new CCleaningLine(1, L.Token, L.Mdb) { iRoomId = 7, iCleanId = 4, iOrderId = 1, iRefLineId = 100, iTimingType = (int)eCleanTimingType.eDays, iTimingTypeValue = 1 << (int)Today.AddDays(3).DayOfWeek }.InsUpd());

			Assert.True(L.Db.SchedAutoRoomCleanings_OffLine(1, 100));
			// Check-in today, daily cleanings on the nights after, the towels on their dates, check-out the day after the last night.
			Assert.Equal(new[] { 1, 3, 4, 4, 2 }, ScheduledCleanIds());
			Assert.Equal("107", CActivityData.Rows(L.Db.dsCleaningsLines(1)).Single()["sRoomName"]);
			Assert.Equal(4, Convert.ToInt32(CActivityData.Rows(L.Db.dsCleaningsLines(1, Today.AddDays(2))).Single()["iCleanId"]));
			Assert.Equal(2, L.Db.dsRoomCleanings(1, 1, 7, 100).Tables[0].Rows.Count);

			// Scheduled again after the towels' date is removed: the lines are reused, the daily cleaning is back.
			Towels.iCleanId = 0;
			Assert.True(Towels.InsUpd());
			Assert.True(L.Db.SchedAutoRoomCleanings_OffLine(1, 100));
			Assert.Equal(new[] { 1, 3, 3, 4, 2 }, ScheduledCleanIds());
			// There are still five rows, so the second run reused the first run's lines instead of
			// adding five more. With the date line's clean id set to 0, Today + 2 gets the daily
			// cleaning again.
			Assert.Equal(5, Convert.ToInt32(L.Mdb.ExecuteScaler("select count(*) from CleaningsLines")));

			// A room line that does not exist fails; an item with no clean types has nothing to schedule.
			Assert.False(L.Db.SchedAutoRoomCleanings_OffLine(1, 999));
			Assert.True(L.Db.SchedAutoRoomCleanings_OffLine(2, 999));
		}

		[Fact]
		public void CleaningListsReadTheRoomsOfTheDay()
		{
			L.Mdb.ExecuteSQL("insert into SubItems (iItemId, iSubItemId, iItemBranchId, sName, bDorm) values (1, 1, 0, 'Double', 0)");
			CActivityData.Room(L, 7, "107");
			CActivityData.Room(L, 8, "108");
			CActivityData.Reservation(L, 100, 1, 7, Today, Today.AddDays(1), 2);
			CActivityData.Reservation(L, 101, 2, 8, Today.AddDays(1), Today.AddDays(2), 2);
			// Room 7 stays Today to Today + 1 and room 8 stays Today + 1 to Today + 2, so both are
			// in on Today + 1. Room 7 checks out on Today + 2, the day after its last night.
			Assert.Equal(2, L.Db.dsCleaningRooms(1, 0).Tables[0].Rows.Count);
			Assert.Equal(2, L.Db.dsCleaningsReservations(1, Today.AddDays(1)).Tables[0].Rows.Count);
			Assert.Equal("107", CActivityData.Rows(L.Db.dsCheckouts(1, Today.AddDays(2))).Single()["sRoomName"]);

			CleanType("Full", true, false, false);
			CleanType("Tidy", false, false, true);
			Assert.Equal(2, L.Db.dsCleanTypes(1).Tables[0].Rows.Count);
			Assert.Equal("Tidy", CActivityData.Rows(L.Db.dsCleanTypes(1, 2)).Single()["sDesc"]);
			Assert.Equal(1, new CRoomsCleanLine { mdb = L.Mdb, iSubItemId = 1, iRoomId = 7, iCleanId = 1, dTime = 30 }.InsUpd(1));
			Assert.Equal(2, new CRoomsCleanLine { mdb = L.Mdb, iSubItemId = 1, iRoomId = 8, iCleanId = 1, dTime = 40 }.InsUpd(1));
			Assert.Equal(1, new CRoomsCleanLine { mdb = L.Mdb, iSubItemId = 1, iRoomId = 7, iCleanId = 1, dTime = 45 }.InsUpd(1));
			// A time with no room is not saved.
			Assert.Equal(0, new CRoomsCleanLine { mdb = L.Mdb, iSubItemId = 1, iRoomId = 0, iCleanId = 1, dTime = 45 }.InsUpd(1));
			DataRow[] aTimes = CActivityData.Rows(L.Db.dsRoomsCleanTime(1));
			// Only rooms 7 and 8 have times, with room 7 at its updated 45; the time saved with
			// room 0 is not there.
			Assert.Equal(new[] { 45.0, 40.0 }, aTimes.Select(r => Convert.ToDouble(r["dTime"])).ToArray());
			// Read by line id 2, only room 8's row is returned.
			Assert.Equal(8, Convert.ToInt32(CActivityData.Rows(L.Db.dsRoomsCleanTime(1, 2)).Single()["iRoomId"]));
		}

		[Fact]
		public void ManualAndAdHocCleaningsKeepOneLinePerRoomAndDay()
		{
			DateTime Day = CActivityData.Day;
			// InsUpd returns 1 for each of these saves rather than a line id: rooms 7 and 8 both
			// give 1.
			Assert.Equal(1, new CCleaningManual { iItemId = 1, iRoomId = 7, dtDate = Day, iCleaningId = 1, bActive = true }.InsUpd(L.Mdb));
			Assert.Equal(1, new CCleaningManual { iItemId = 1, iRoomId = 8, dtDate = Day, iCleaningId = 1, bActive = true }.InsUpd(L.Mdb));
			// The room's booking takes over the room's cleaning of that day.
			Assert.Equal(1, new CCleaningManual { iItemId = 1, iOrderId = 5, iResLineId = 1, iRoomId = 7, dtDate = Day, iCleaningId = 2, bActive = true }.InsUpd(L.Mdb));
			DataRow[] a = CActivityData.Rows(L.Db.dsRoomsManualCleanings(1, Day, Day));
			// Room 7's row now carries order 5 and room 8 still has none, so the booking replaced
			// room 7's row instead of adding a third.
			Assert.Equal(new[] { 5, 0 }, a.Select(r => Convert.ToInt32(r["iOrderId"])).ToArray());
			Assert.Equal(1, new CCleaningManual { iItemId = 1, iOrderId = 5, iResLineId = 1, iRoomId = 7, dtDate = Day, iCleaningId = 2, bActive = false }.InsUpd(L.Mdb));
			// Saving room 7's booking line inactive leaves only one row for the day.
			Assert.Single(L.Db.dsRoomsManualCleanings(1, Day, Day).Tables[0].Rows);

			// Ad-hoc lines are saved in Local mode, and for them InsUpd does return line ids.
			L.Token.eAppMode = AppMode.Local;
			Assert.Equal(1, new CCleaningAdHockLine(L.Token, L.Mdb) { iRoomId = 7, iCleanId = 1, dtClean = Day, bActive = true }.InsUpd());
			Assert.Equal(2, new CCleaningAdHockLine(L.Token, L.Mdb) { iRoomId = 8, iCleanId = 1, dtClean = Day, bActive = true }.InsUpd());
			Assert.Equal(1, new CCleaningAdHockLine(L.Token, L.Mdb) { iRoomId = 7, iCleanId = 3, dtClean = Day, bActive = false }.InsUpd());
			Assert.Equal(3, new CCleaningAdHockLine(L.Token, L.Mdb) { iRoomId = 7, iCleanId = 3, dtClean = Day.AddDays(1), bActive = true }.InsUpd());
			Assert.Equal("3", L.Mdb.ExecuteScaler("select iCleanId from Cleanings_AdHock where iLineId = 1"));
		}
	}

	/// <summary>
	/// Room maintenance, bill types, a room's bills and an order's bills.
	/// </summary>
	public class MaintenanceBillsTests : IDisposable
	{
		readonly CLocalDb L = new CLocalDb();
		readonly DateTime Day = CActivityData.Day;

		public void Dispose() { L.Dispose(); }

		[Fact]
		public void MaintenanceOfTheDayIsReadWithItsCost()
		{
			CRoomMaintenanceLine Leak = new CRoomMaintenanceLine { mdb = L.Mdb, iItemId = 1, iRoomId = 7, sDesc = "Leak", dtStart = Day, dtEnd = Day.AddDays(2), cCost = 150.5m };
			Assert.Equal(1, Leak.InsUpd());
			Assert.Equal(2, new CRoomMaintenanceLine { mdb = L.Mdb, iItemId = 1, iRoomId = 8, sDesc = "Paint", dtStart = Day.AddDays(1), dtEnd = Day.AddDays(1) }.InsUpd());

			// Both lines cover Day + 1. Paint starts and ends on that day, and Leak ends on Day +
			// 2 and is still read then, so both end dates count.
			Assert.Equal(2, L.Db.dsRoomMaintenance(1, Day.AddDays(1)).Tables[0].Rows.Count);
			DataRow Row = CActivityData.Rows(L.Db.dsRoomMaintenance(1, Day.AddDays(2))).Single();
			Assert.Equal(150.5m, Convert.ToDecimal(Row["cCost"]));
			// Paint was saved with no cost, so it reads back as 0.
			Assert.Equal(0m, Convert.ToDecimal(CActivityData.Rows(L.Db.dsRoomMaintenance(1, Day.AddDays(1))).Single(r => Convert.ToInt32(r["iRoomId"]) == 8)["cCost"]));

			// An existing line saved with no description is marked deleted.
			Leak.sDesc = "";
			Assert.Equal(1, Leak.InsUpd());
			// The read still returns the deleted line, with bDeleted set.
			Assert.True(Convert.ToBoolean(CActivityData.Rows(L.Db.dsRoomMaintenance(1, Day))[0]["bDeleted"]));
		}

		[Fact]
		public void BillTypesRoomBillsAndOrderBills()
		{
			Assert.Equal(1, new CBillTypeLine { mdb = L.Mdb, sDesc = "Electricity" }.InsUpd(1));
			Assert.Equal(2, new CBillTypeLine { mdb = L.Mdb, sDesc = "Water" }.InsUpd(1));
			// Saving with iBillId 1 renames bill type 1 and returns its id. An empty description
			// returns 0.
			Assert.Equal(1, new CBillTypeLine { mdb = L.Mdb, iBillId = 1, sDesc = "Power" }.InsUpd(1));
			Assert.Equal(0, new CBillTypeLine { mdb = L.Mdb, sDesc = "" }.InsUpd(1));
			Assert.Equal("Power", L.Mdb.ExecuteScaler("select sDesc from BillsTypes where iItemId = 1 and iBillId = 1"));

			Assert.Equal(1, new CRoomInfoBillsLine { mdb = L.Mdb, iItemId = 1, iRoomId = 7, iBillId = 1, sDesc = "meter 1" }.InsUpd());
			// The same room and bill again updates that row's description and does not add a row.
			Assert.Equal(1, new CRoomInfoBillsLine { mdb = L.Mdb, iItemId = 1, iRoomId = 7, iBillId = 1, sDesc = "meter 2" }.InsUpd());
			Assert.Equal("meter 2", L.Mdb.ExecuteScaler("select sDesc from RoomInfo_Bills where iRoomId = 7 and iBillId = 1"));

			// The order bills are saved in off-line mode.
			L.Token.eAppMode = AppMode.OffLine;
			COrderBillLine Power = new COrderBillLine(1, L.Token, L.Mdb) { iOrderId = 5, iRoomId = 7, iBillId = 1, iWhoPays = 1, cAmount = 100m };
			Assert.True(Power.InsUpd());
			Assert.True(new COrderBillLine(1, L.Token, L.Mdb) { iOrderId = 5, iRoomId = 7, iBillId = 2, iWhoPays = 2, cAmount = 40.25m }.InsUpd());
			DataRow[] aBills = CActivityData.Rows(L.Db.dsOrderBills(1, 5, 7));
			// Both amounts are read as cOnHotel, in line order, even though the two lines were
			// saved with different iWhoPays values.
			Assert.Equal(new[] { 100m, 40.25m }, aBills.Select(r => Convert.ToDecimal(r["cOnHotel"])).ToArray());
			// A line with no bill is taken off the order.
			Power.iBillId = 0;
			Assert.True(Power.InsUpd());
			// Only the Water line, bill 2, is left on order 5 in room 7.
			Assert.Equal(2, Convert.ToInt32(CActivityData.Rows(L.Db.dsOrderBills(1, 5, 7)).Single()["iBillId"]));
		}
	}

	/// <summary>
	/// Remarks and texts by reference, status codes, the generic join table.
	/// </summary>
	public class RemarksJoinsTests : IDisposable
	{
		readonly CLocalDb L = new CLocalDb();
		const etblTextRefType_t Ref = (etblTextRefType_t)2;

		public void Dispose() { L.Dispose(); }

		[Fact]
		public void RemarksAndTextsAreUpsertedByReference()
		{
			Assert.True(L.Db.InsUpdtblRemarks(1, Ref, 10, "Late arrival"));
			Assert.True(L.Db.InsUpdtblRemarks(1, Ref, 11, "VIP's guest"));
			Assert.True(L.Db.InsUpdtblRemarks(1, Ref, 10, new string('x', 500)));
			Assert.Equal("VIP's guest", CActivityData.Rows(L.Db.dstblRemarks(1, Ref, 11)).Single()["sRemark"]);
			// The 500-character remark saved over id 10 comes back cut to its first 400
			// characters, in the same single row.
			Assert.Equal(400, CActivityData.Rows(L.Db.dstblRemarks(1, Ref, 10)).Single()["sRemark"].ToString().Length);
			// The test expects remarks saved today to be read when asked from yesterday and not
			// from tomorrow.
			Assert.Equal(2, L.Db.dstblRemarks_BydtRepl(1, Ref, DateTime.Today.AddDays(-1)).Tables[0].Rows.Count);
			Assert.Empty(L.Db.dstblRemarks_BydtRepl(1, Ref, DateTime.Today.AddDays(1)).Tables[0].Rows);
			// An empty remark makes no new row, but clears an existing one.
			Assert.False(L.Db.InsUpdtblRemarks(1, Ref, 12, ""));
			Assert.Empty(L.Db.dstblRemarks(1, Ref, 12).Tables[0].Rows);
			Assert.True(L.Db.InsUpdtblRemarks(1, Ref, 11, ""));
			Assert.Equal("", CActivityData.Rows(L.Db.dstblRemarks(1, Ref, 11)).Single()["sRemark"]);

			Assert.True(L.Db.InsUpdtblTexts(1, Ref, 10, "Line one"));
			Assert.True(L.Db.InsUpdtblTexts(1, Ref, 10, "Line two"));
			Assert.Equal("Line two", CActivityData.Rows(L.Db.dstblTexts(1, Ref, 10)).Single()["sText"]);

			L.Mdb.ExecuteSQL("insert into tblStatus (iItemId, sTblName, iStatusId, sDesc, sLongDesc) values (1, 'Orders', 1, 'Open', '')");
			L.Mdb.ExecuteSQL("insert into tblStatus (iItemId, sTblName, iStatusId, sDesc, sLongDesc) values (1, 'Orders', 2, 'Closed', 'Closed and paid')");
			DataRow[] aStatus = CActivityData.Rows(L.Db.dstblStatus(1, "orders", 0));
			// "orders" finds the rows stored as 'Orders'. A status with an empty sLongDesc comes
			// back with its sDesc, "Open".
			Assert.Equal(new[] { "Open", "Closed and paid" }, aStatus.Select(r => r["sLongDesc"].ToString()).ToArray());
		}

		[Fact]
		public void JoinsAreReadBySideAndTakenOffByBothIds()
		{
			Assert.True(L.Db.tblJoinLine_InsUpd(1, eJoinType_t.Client2Contact, 5, 50, "a", true));
			Assert.True(L.Db.tblJoinLine_InsUpd(1, eJoinType_t.Client2Contact, 5, 51, "b", true));
			Assert.True(L.Db.tblJoinLine_InsUpd(1, eJoinType_t.Client2Contact, 6, 50, "c", true));
			// (5, 51) already exists, so its text is updated to "b2" and no row is added.
			Assert.True(L.Db.tblJoinLine_InsUpd(1, eJoinType_t.Client2Contact, 5, 51, "b2", true));
			// A join with a side missing, or a new one that is not active, is not written.
			Assert.True(L.Db.tblJoinLine_InsUpd(1, eJoinType_t.Client2Contact, 0, 52, "", true));
			Assert.True(L.Db.tblJoinLine_InsUpd(1, eJoinType_t.Client2Contact, 7, 53, "", false));
			// The three rows are (5, 50), (5, 51) and (6, 50); the two skipped calls still
			// returned true.
			Assert.Equal(3, Convert.ToInt32(L.Mdb.ExecuteScaler("select count(*) from tblJoins")));

			Assert.Equal(2, L.Db.dvTblJoin_ByLeftId(1, eJoinType_t.Client2Contact, 5).Count);
			Assert.Equal(2, L.Db.dsTblJoin_ByRightId(1, eJoinType_t.Client2Contact, 50).Tables[0].Rows.Count);
			Assert.Equal("b2", L.Db.dvTblJoin_ByLeftId_n_RightId(1, eJoinType_t.Client2Contact, 5, 51)[0]["sText"]);
			Assert.Empty(L.Db.dsTblJoin_ByLeftId(1, eJoinType_t.EXTRAS_AVAILABILITY, 5).Tables[0].Rows);

			Assert.True(L.Db.tblJoinLine_Del(1, eJoinType_t.Client2Contact, 5, 50, ""));
			// After (5, 50) is taken off, the read with both ids set to 0 gives two rows, the
			// joins still active.
			Assert.Equal(2, L.Db.dsTblJoin_ByLeftId_n_RightId(1, eJoinType_t.Client2Contact, 0, 0).Tables[0].Rows.Count);
			Assert.Equal("c", L.Db.dvTblJoin_ByRightId(1, eJoinType_t.Client2Contact, 50).Cast<DataRowView>().Single()["sText"]);
			// The plain by-left read keeps the joins taken off.
			Assert.Equal(2, L.Db.dsTblJoin_ByLeftId(1, eJoinType_t.Client2Contact, 5).Tables[0].Rows.Count);
			Assert.Equal(new[] { 50, 51 }, CActivityData.Rows(L.Db.dstblJoins_BydtRepl(1, eJoinType_t.Client2Contact, DateTime.Today.AddDays(-1))).Select(r => Convert.ToInt32(r["iRightId"])).OrderBy(i => i));
			Assert.Single(L.Db.dvTblJoin_ByLeftId(1, eJoinType_t.Client2Contact, 5, DateTime.Now.AddMinutes(-5)));
		}
	}

	/// <summary>
	/// Lockers held, assigned and released on the join table.
	/// </summary>
	public class LockersTests : IDisposable
	{
		readonly CLocalDb L = new CLocalDb();
		/// <summary>
		/// The thread's culture is captured when the class is built so the culture test can put it
		/// back.
		/// </summary>
		readonly CultureInfo Culture = Thread.CurrentThread.CurrentCulture;
		const eJoinType_t Lockers = (eJoinType_t)20;

		public void Dispose() { L.Dispose(); }

		/// <summary>
		/// Builds a locker join with the locker on the left, 0 when none is asked for, and the card
		/// on the right.
		/// </summary>
		CtblJoinLine Card(int iCardNo, int iLocker = 0)
		{
			return new CtblJoinLine(L.Db) { iItemId = 1, eJoinType = Lockers, iLeftId = iLocker, iRightId = iCardNo, bActive = true };
		}

		[Fact]
		public void LockersAreHeldInRangeAssignedAndReleased()
		{
			DateTime dtCheckout = DateTime.Today.AddDays(2);
			Assert.Equal(1, L.Db.Locker_Hold("1-3", dtCheckout, Card(900)));
			Assert.Equal(2, L.Db.Locker_Hold("1-3", dtCheckout, Card(901)));
			// Lockers 1 and 2 are held, so from "1-2,5" card 902 gets 5.
			Assert.Equal(5, L.Db.Locker_Hold("1-2,5", dtCheckout, Card(902)));
			// Nothing free in the range, or the locker asked for is taken.
			Assert.Equal(0, L.Db.Locker_Hold("1-2", dtCheckout, Card(903)));
			// With an empty range, the locker asked for in the join, 2, is the only candidate, and
			// it is taken.
			Assert.Equal(0, L.Db.Locker_Hold("", dtCheckout, Card(903, 2)));
			// A locker whose guest has checked out is free again.
			Assert.Equal(3, L.Db.Locker_Hold("3", DateTime.Today.AddDays(-1), Card(904)));
			// Card 904's hold ended yesterday, so locker 3 is free at once and card 905 gets it
			// rather than 4.
			Assert.Equal(3, L.Db.Locker_Hold("3-4", dtCheckout, Card(905)));

			Assert.Equal(1, L.Db.Locker_Assign(77, 0, dtCheckout, Card(900, 1)));
			// With the first number set, the text is "O,", that number and the checkout date as
			// dd/MM/yyyy. With the second number set, it starts "R," followed by that number.
			Assert.Equal("O,77," + dtCheckout.ToString("dd/MM/yyyy"), L.Mdb.ExecuteScaler("select sText from tblJoins where iLeftId = 1 and iRightId = 900"));
			Assert.Equal(2, L.Db.Locker_Assign(0, 300, dtCheckout, Card(901, 2)));
			Assert.StartsWith("R,300,", L.Mdb.ExecuteScaler("select sText from tblJoins where iLeftId = 2 and iRightId = 901"));

			CtblJoinLine Release = Card(901, 2);
			Release.bActive = false;
			// Once card 901 is released from locker 2, the next hold in "1-2" gets locker 2 again.
			Assert.Equal(1, L.Db.Locker_Release(Release));
			Assert.Equal(2, L.Db.Locker_Hold("1-2", dtCheckout, Card(906)));
		}

		[Fact]
		public void HeldLockersAreNotHandedOutAgainInAMonthFirstCulture()
		{
			Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
			try
			{
				// A checkout on the 25th of a later month cannot be mistaken for one with the day
				// and month swapped. In en-US, which puts the month first, each of five cards must
				// still get its own locker, 10 to 14, and locker 10 must then count as taken.
				DateTime dtCheckout = new DateTime(DateTime.Today.Year + 1, 1, 25);
				Assert.Equal(new[] { 10, 11, 12, 13, 14 }, new[] { 900, 901, 902, 903, 904 }.Select(i => L.Db.Locker_Hold("10-14", dtCheckout, Card(i))).ToArray());
				Assert.Equal(0, L.Db.Locker_Hold("", dtCheckout, Card(905, 10)));
			}
			finally
			{
				// Puts back the culture captured when the class was built, so later tests on this
				// thread do not run in en-US.
				Thread.CurrentThread.CurrentCulture = Culture;
			}
		}
	}

	/// <summary>
	/// Activities to lockers with a service: the writes go to the server (the local rows come back by
	/// replication), the write-through ones also update the local row.
	/// </summary>
	[Collection("Server")]
	public class ActivitiesServerTests : IDisposable
	{
		readonly CServer S;
		readonly CLocalDb L = new CLocalDb();
		readonly CWebService Service;
		readonly CDBInterface On;
		readonly int iSeen;
		readonly DateTime Day = CActivityData.Day;

		public ActivitiesServerTests(CServer a_Server)
		{
			S = a_Server;
			Service = new CWebService(L.Token);
			On = new CDBInterface(L.Mdb, Service);
			// The server is shared by the "Server" collection, so requests recorded before this
			// test are counted here and skipped by Sent.
			iSeen = S.Requests().Length;
		}

		public void Dispose() { L.Dispose(); }

		/// <summary>
		/// Each recorded request is a tab-separated line whose first field is the method name. Only
		/// requests after iSeen are matched, once the prefix and the trailing version digits are
		/// stripped.
		/// </summary>
		string[] Sent(string sMethod)
		{
			// The proxies' method names carry a prefix and a version number: CalrarexClient_InsUpdCleanType210.
			return S.Requests().Skip(iSeen).Where(s => Regex.Replace(s.Split('\t')[0], @"^CalrarexClient_|_?[0-9]+$", "") == sMethod).ToArray();
		}

		/// <summary>
		/// Counts the local table's rows; the server tests expect 0 where writes only go to the
		/// server.
		/// </summary>
		int LocalCount(string sTable)
		{
			return Convert.ToInt32(L.Mdb.ExecuteScaler("select count(*) from " + sTable));
		}

		[Fact]
		public void ActivitiesGoToTheServer()
		{
			On.InsUpdActivity(1, 10, 0, 1, 1, Day.AddHours(10), Day.AddHours(11), 2, 0, 5, "", "Dana", 0);
			On.InsUpdActivity(1, 11, 0, 1, 1, Day.AddHours(10), Day.AddHours(10), 2, 0, 5, "", "Eli", 0);
			string[] a = Sent("InsUpdActivity");
			Assert.Contains("iAddsLineId=10", a[0]);
			Assert.Contains("iStatus=1", a[0]);
			// The second activity ends when it starts and is sent with iStatus=0, while the first
			// is sent with iStatus=1.
			Assert.Contains("iStatus=0", a[1]);
			Assert.Equal(0, LocalCount("Activities"));
			new CActivityType { Service = Service, iActivityItemId = 1, sDesc = "Spa" }.InsUpd();
			Assert.Contains("sDesc=Spa", Sent("InsUpdActivityType").Single());
			On.InsUpdWorkersScheduler(new BCWorkerSchudelerLine { iItemId = 1, iWorkerId = 5, bActive = true, dtStart = Day, dtEnd = Day.AddHours(4) });
			Assert.Single(Sent("InsUpdWorkersScheduler"));

			// The room status is written to the server, then to the local row.
			L.Mdb.ExecuteSQL("insert into Activities (iItemId, iAddsLineId, iIndex, iRoomStatus) values (1, 10, 0, 0)");
			// The row is inserted locally first so the local update after the server call has a
			// row to change.
			Assert.True(On.UpdActivity_RoomStatus(1, 10, 0, 3));
			Assert.Contains("iRoomStatus=3", Sent("UpdActivity_RoomStatus").Single());
			Assert.Equal("3", L.Mdb.ExecuteScaler("select iRoomStatus from Activities where iAddsLineId = 10"));
		}

		[Fact]
		public void MealsGoToTheServer()
		{
			Assert.True(On.InsUpdAddsMealsTiming(new BCMealTimingLine { iItemId = 1, iAddsLineId = 10, dtDate = Day, iAdults = 2 }, 0));
			Assert.True(On.InsUpdAddsMealsTiming(new BCMealTimingLine { iItemId = 1, iAddsLineId = 10, dtDate = Day.AddDays(1), iAdults = 1 }, 1));
			Assert.Equal(2, Sent("InsUpdAddsMealsTiming").Length);
			Assert.Equal(1, On.InsUpdMealsPlan(1, new CMealPlanLine { iItemId = 1, iReservationsLineId = 100, iIndex = 0, iMeals = 3, bActive = true }));
			Assert.Contains("iMeals=3", Sent("InsUpdMealsPlan").Single());
			// Both timings and the plan reached the server, and neither table got a local row.
			Assert.Equal(0, LocalCount("AddsMealsTiming") + LocalCount("MealsPlan"));
		}

		[Fact]
		public void CleaningsGoToTheServer()
		{
			new CCleanTypeLine { Service = Service, sDesc = "Daily", bDaily = true }.InsUpd(1);
			// An empty description returns 0 and sends nothing, so only one request is recorded.
			Assert.Equal(0, new CCleanTypeLine { Service = Service, sDesc = "" }.InsUpd(1));
			Assert.Single(Sent("InsUpdCleanType"));
			new CRoomsCleanLine { Service = Service, iRoomId = 7, iCleanId = 1, dTime = 30 }.InsUpd(1);
			Assert.Equal(0, new CRoomsCleanLine { Service = Service, iRoomId = 0, iCleanId = 1 }.InsUpd(1));
			Assert.Single(Sent("InsUpdRoomCleanTime"));
			// CCleaningLine is given only the token and the local database, yet its save is
			// expected to reach the server.
			Assert.True(new CCleaningLine(1, L.Token, L.Mdb) { iRoomId = 7, iCleanId = 1, iRefLineId = 100, dtDate = Day }.InsUpd());
			Assert.Contains("iRefLineId=100", Sent("InsUpdCleanings").Single());
			new CCleaningManual { iItemId = 1, iRoomId = 7, dtDate = Day, bActive = true }.InsUpd(Service);
			Assert.Single(Sent("InsUpdCleaningsManual"));
			Assert.Equal(0, LocalCount("CleanTypes") + LocalCount("RoomsCleanTime") + LocalCount("Cleanings") + LocalCount("CleaningsManual"));
		}

		[Fact]
		public void MaintenanceAndBillsGoToTheServer()
		{
			new CRoomMaintenanceLine { Service = Service, iItemId = 1, iRoomId = 7, sDesc = "Leak", dtStart = Day, dtEnd = Day }.InsUpd();
			Assert.Contains("sDesc=Leak", Sent("InsUpdRoomMaintenance").Single());
			new CBillTypeLine { Service = Service, sDesc = "Water" }.InsUpd(1);
			new CRoomInfoBillsLine { Service = Service, iItemId = 1, iRoomId = 7, iBillId = 1, sDesc = "m" }.InsUpd();
			// Bill 0 returns 0 and sends nothing.
			Assert.Equal(0, new CRoomInfoBillsLine { Service = Service, iItemId = 1, iRoomId = 7, iBillId = 0, sDesc = "m" }.InsUpd());
			Assert.Single(Sent("InsUpdRoomInfo_Bills"));
			Assert.True(new COrderBillLine(1, L.Token, L.Mdb) { iOrderId = 5, iRoomId = 7, iBillId = 1, cAmount = 10m }.InsUpd());
			Assert.Single(Sent("InsUpdOrderBills"));
			Assert.Equal(0, LocalCount("RoomMaintenance") + LocalCount("BillsTypes") + LocalCount("OrderBills"));
		}

		[Fact]
		public void RemarksJoinsAndLockersGoToTheServer()
		{
			Assert.True(On.InsUpdtblRemarks(1, (etblTextRefType_t)2, 10, "Late"));
			Assert.True(On.InsUpdtblTexts(1, (etblTextRefType_t)2, 10, "Text"));
			Assert.True(On.tblJoinLine_InsUpd(1, eJoinType_t.Client2Contact, 5, 50, "", true));
			// Taking a join off sends the same InsUpdtblJoins request as saving one, with
			// bActive=false.
			Assert.True(On.tblJoinLine_Del(1, eJoinType_t.Client2Contact, 5, 50, ""));
			string[] aJoins = Sent("InsUpdtblJoins");
			Assert.Contains("bActive=true", aJoins[0]);
			Assert.Contains("bActive=false", aJoins[1]);
			Assert.Equal(0, LocalCount("tblRemarks") + LocalCount("tblTexts") + LocalCount("tblJoins"));

			CtblJoinLine Card = new CtblJoinLine(On) { iItemId = 1, eJoinType = (eJoinType_t)20, iRightId = 900, bActive = true };
			On.Locker_Hold("1-3", Day, Card);
			// The range is sent as RangeDesc, text as given, and not broken into lockers.
			Assert.Contains("RangeDesc=1-3", Sent("Locker_Hold").Single());
			On.Locker_Assign(77, 0, Day, Card);
			On.Locker_Release(Card);
			Assert.Single(Sent("Locker_Release"));
		}
	}
}
