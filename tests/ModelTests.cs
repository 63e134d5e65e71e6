/*
 * Checks model classes by setting properties and calling their methods directly, with no database
 * or UI. It covers the length limits and code-to-name mapping in LineRouteDetail and filtering by
 * day in LineRouteDetailCollection. It also covers validation in Tbl_Case, role names in
 * TblMembership, and customer defaults, tourist counts and copying between Order objects.
 */
using System;
using System.Collections.Generic;
using IxraVio.Model;
using IxraVio.Model.Collection;
using Xunit;

namespace IxraVio.Tests
{
    public class ModelTests
    {
        [Fact]
        public void LineRouteDetailRefusesValueOver50Characters()
        {
            LineRouteDetail detail = new LineRouteDetail();
            // Exactly 50 characters is accepted, and one more throws ArgumentOutOfRangeException
            // on each of the four limited properties.
            detail.LineNo = new string('A', 50);
            Assert.Equal(50, detail.LineNo.Length);
            Assert.Throws<ArgumentOutOfRangeException>(() => detail.LineNo = new string('A', 51));
            Assert.Throws<ArgumentOutOfRangeException>(() => detail.FromCity = new string('B', 51));
            Assert.Throws<ArgumentOutOfRangeException>(() => detail.ToCity = new string('C', 51));
            Assert.Throws<ArgumentOutOfRangeException>(() => detail.TravelTime = new string('D', 51));
        }

        /// <summary>
        /// Traffic is set as a code and read back as a name. Code 9 gets the catch-all name instead
        /// of an error.
        /// </summary>
        [Theory]
        [InlineData("0", "船")]
        [InlineData("1", "飞机")]
        [InlineData("2", "火车")]
        [InlineData("3", "巴士")]
        [InlineData("9", "其它")]
        public void LineRouteDetailTrafficCodeBecomesName(string code, string name)
        {
            LineRouteDetail detail = new LineRouteDetail();
            detail.Traffic = code;
            Assert.Equal(name, detail.Traffic);
        }

        [Fact]
        public void GetRouteDetailByDayKeepsOnlyThatDay()
        {
            LineRouteDetailCollection routes = new LineRouteDetailCollection();
            routes.Add(new LineRouteDetail { Id = 1, Day = 1 });
            routes.Add(new LineRouteDetail { Id = 2, Day = 2 });
            routes.Add(new LineRouteDetail { Id = 3, Day = 1 });

            // Filtering keeps the collection's order, so ids 1 and 3 come back in that order. A
            // day with no entries gives an empty collection.
            LineRouteDetailCollection day1 = routes.GetRouteDetailByDay(1);

            Assert.Equal(new[] { 1, 3 }, day1.ConvertAll(r => r.Id).ToArray());
            Assert.Empty(routes.GetRouteDetailByDay(5));
        }

        [Fact]
        public void CaseIsValidOnlyWithRemark()
        {
            Tbl_Case noRemark = new Tbl_Case();
            // A failed IsVaild fills ErrorMessages keyed by the column name. Setting REMARK
            // afterwards makes the same object valid, so the check runs again on each call.
            Assert.False(noRemark.IsVaild());
            Assert.Equal("remark is null!", noRemark.ErrorMessages["REMARK"]);
            noRemark.REMARK = "VIP";
            Assert.True(noRemark.IsVaild());

            Tbl_Case withRemark = new Tbl_Case { REMARK = "VIP" };
            Assert.True(withRemark.IsVaild());
        }

        [Theory]
        [InlineData(6, "计调")]
        [InlineData(39, "大客户操作")]
        [InlineData(1, "")]
        public void MembershipRoleName(int roleId, string name)
        {
            // ROLE_NAME is derived from ROLE_ID, and an id with no name, such as 1, gives an empty
            // string.
            Assert.Equal(name, new TblMembership { ROLE_ID = roleId }.ROLE_NAME);
        }

        [Theory]
        [InlineData("", "2156", "示例旅游客服服务中心")]
        [InlineData("2156", "2156", "示例旅游客服服务中心")]
        [InlineData("100", "100", null)]
        public void OrderCustomerInfoByMember(string customerId, string expectedId, string expectedCompany)
        {
            // An empty CustomerID is filled with 2156 and its company, and 2156 itself gets the
            // same company. An id of 100 keeps its value and leaves CompanyName null.
            Order order = new Order { CustomerID = customerId };
            order.GetCustomerInfoByMember();
            Assert.Equal(expectedId, order.CustomerID);
            Assert.Equal(expectedCompany, order.CompanyName);
        }

        [Fact]
        public void OrderNormalCountSkipsCancelledTourists()
        {
            Order order = new Order();
            order.TouristList = new List<Tbl_OrderTourist>
            {
                new Tbl_OrderTourist { CANCEL_STATE = 0 },
                new Tbl_OrderTourist { CANCEL_STATE = 1 },
                new Tbl_OrderTourist { CANCEL_STATE = 0 },
            };
            // Tourists with CANCEL_STATE 0 count as normal, so two of three count, and the list
            // itself is left unchanged.
            Assert.Equal(2, order.GetNormalOrderCnt());
            Assert.Equal(3, order.TouristList.Count);
        }

        [Fact]
        public void OrderAutoMappingCopiesDetailsNotCounts()
        {
            Order old = new Order
            {
                LineIndex = new Tbl_LineIndex(),
                FlightList = new List<Tbl_LinePlanFlight>(),
                TouristList = new List<Tbl_OrderTourist>(),
                PriceList = new List<Tbl_LinePrice>(),
                Insurance = new TBL_CPIC_PREM(),
                BusMoudle = new TBL_CAR_MOUDLE(),
                BookingNumber = 4,
            };
            Order order = new Order();
            // Detail objects are taken by reference, not copied, while BookingNumber stays 0
            // instead of taking the old 4.
            order.GetOrderDataAutoMapping(old);

            Assert.Same(old.LineIndex, order.LineIndex);
            Assert.Same(old.FlightList, order.FlightList);
            Assert.Same(old.TouristList, order.TouristList);
            Assert.Same(old.PriceList, order.PriceList);
            Assert.Same(old.Insurance, order.Insurance);
            Assert.Same(old.BusMoudle, order.BusMoudle);
            Assert.Equal(0, order.BookingNumber);
        }
    }
}
