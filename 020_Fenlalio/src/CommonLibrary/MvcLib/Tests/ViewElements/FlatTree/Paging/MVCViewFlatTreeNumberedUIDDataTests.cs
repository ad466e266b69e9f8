/*
 * NUnit fixture for MVCViewFlatTreeNumberedUIDData. It checks how added rows are grouped into
 * pages of identifiers. One dummy controller serves the whole fixture. Fresh paging data and row
 * data are built before each test, with the paging data attached to a paging-enabled row. Then
 * UpdateDataOnRowsAdded is given a list of generated numbered row creators.
 */
using System;
using System.Linq;
using NUnit.Framework;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.Paging;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Paging;

namespace Fenlalio.CommonLibrary.MvcLib.Tests.ViewElements.FlatTree.Paging
{
    [TestFixture]
    public class MVCViewFlatTreeNumberedUIDDataTests
    {
        MVCControllerBase Ctrl;

        MVCViewFlatTreeNumberedUIDData PagingData;
        MVCViewFlatTreeRowData RowData;

        [TestFixtureSetUp]
        public void FixtureSetUp()
        {
            // Created once per fixture and shared by every test, so tests must not rely on its
            // state being reset.
            this.Ctrl = new Practices.Mvc.Tests.Controllers.DummyMVCControllerBase();
        }

        [TestFixtureTearDown]
        public void FixtureTearDown()
        {
            this.Ctrl = null;
        }

        [SetUp]
        public void SetUp()
        {
            // Rebuilt before each test so that Identifiers starts empty and a test cannot see
            // pages left by an earlier one.
            this.PagingData = new MVCViewFlatTreeNumberedUIDData("DummyTreeId", "DummyRowId");
            this.RowData = new MVCViewFlatTreeRowData() { Id = "DummyRowData" };
            this.RowData.UsePaging = Expressions.BooleanValueWrapper.TRUE;
            this.RowData.PagingData = this.PagingData;
        }

        [TearDown]
        public void TearDown()
        {
            this.PagingData = null;
            this.RowData = null;
        }

        /// <summary>
        /// Builds numberOfRows creators whose Tag nodes carry the identifiers "0" up to
        /// numberOfRows-1, with no NextElement set.
        /// </summary>
        public CustomList<IMVCViewFlatTreeRowCreator> CreateDummyRows(int numberOfRows)
        {
            CustomList<IMVCViewFlatTreeRowCreator> lstRows = new CustomList<IMVCViewFlatTreeRowCreator>(numberOfRows);

            for (int i = 0; i < numberOfRows; i++)
            {
                var rowCreator = new DummyNumberedRowCreator();
                rowCreator.Tag = new DummyNumberedUIDData() { Identifier = i.ToString() };
                lstRows.Add(rowCreator);
            }

            return lstRows;
        }

        /// <summary>
        /// In both cases rowsToAdd does not exceed pageSize, so every row is expected on page 0.
        /// For example, with (20, 30), twenty rows fit into one page of thirty, giving one key, 0,
        /// whose page holds 20 identifiers.
        /// </summary>
        [Test]
        [TestCase(10, 10)]
        [TestCase(20, 30)]
        public void UpdateDataOnRowsAdded_(int rowsToAdd, int pageSize)
        {
            var rows = this.CreateDummyRows(rowsToAdd);
            
            this.PagingData.PageSize = pageSize;

            Assert.DoesNotThrow(() =>
                {
                    this.PagingData.UpdateDataOnRowsAdded(this.RowData, rows, this.Ctrl);
                });

            // Identifiers is checked as a map keyed by page index, with one collection of row
            // identifiers for each page.
            var data = this.PagingData.Identifiers;
            Assert.IsNotNull(data);
            Assert.IsNotEmpty(data);
            Assert.AreEqual(1, data.Count);
            Assert.IsTrue(data.ContainsKey(0));

            var pageOne = data[0];
            Assert.IsNotNull(pageOne);
            Assert.IsNotEmpty(pageOne);
            Assert.AreEqual(rowsToAdd, pageOne.Count);
        }
    }
}
