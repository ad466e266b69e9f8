/*
 * Builds one schedule day summary per calendar date from the child nodes of a value node
 * collection. The item creator turns each child node into an appointment. Appointments are grouped
 * by the date part of their start time, and each group becomes one MVCViewScheduleSummaryDay added
 * to the caller's collection. Each summary shares the same controller, and its resource and teaser
 * flags are copied from that day's first appointment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewModelScheduleItemCreatorDay<T, MT> : IMVCViewElementCreator<MVCViewElement>
        where T : MVCModelValueNodeBase<MT>
        where MT : MVCModelBase
    {
        private MVCModelValueNodeCollectionBase<T, MT> _valueNode;
        private MVCViewScheduleSummaryDayCreator<T> _itemCreator;
        private MVCControllerBase _controller;

        /// <summary>
        /// Constructor receiving reference to value node to iterate over and item creator to create each view element
        /// </summary>
        /// <param name="valueNode"></param>
        /// <param name="itemCreator"></param>
        public MVCViewModelScheduleItemCreatorDay(MVCModelValueNodeCollectionBase<T, MT> valueNode, MVCViewScheduleSummaryDayCreator<T> itemCreator, MVCControllerBase controller)
        {
            _valueNode = valueNode;
            _itemCreator = itemCreator;
            _controller = controller;
        }

        /// <summary>
        /// Method that adds elements to passed collection
        /// </summary>
        /// <param name="coll"></param>
        public void AddElements(MVCViewElementCollection<MVCViewElement> coll)
        {
            MVCViewScheduleSummaryDay result;
            // When the node is null or has no value, nothing is added, and the collection passed
            // in is left unchanged.
            if (_valueNode != null && _valueNode.HasValue)
            {
                //begin collection spilt by day
                Dictionary<DateTime, List<SimpleAppointment>> appOrginized = new Dictionary<DateTime, List<SimpleAppointment>>();
                foreach (T valueNodeItem in _valueNode.Value.ChildNodes)
                {
                    SimpleAppointment app = _itemCreator(valueNodeItem);
                    // Appointments without a start time have no date to group under, so they are
                    // dropped and never shown.
                    if (app.WhenStarts != null && app.WhenStarts.HasValue)
                    {
                        // Keying on the Date part merges times on one day, so appointments at
                        // 09:00 and 17:30 on the same date share one list.
                        if (!appOrginized.ContainsKey(app.WhenStarts.Value.Date))
                        {
                            appOrginized.Add(app.WhenStarts.Value.Date, new List<SimpleAppointment> { app });
                        }
                        else
                        {
                            appOrginized[app.WhenStarts.Value.Date].Add(app);
                        }
                    }
                }

                // Days come out in the dictionary's enumeration order, and no sorting by date
                // happens here.
                foreach (KeyValuePair<DateTime, List<SimpleAppointment>> pair in appOrginized)
                {
                    result = new MVCViewScheduleSummaryDay(pair.Key, pair.Value);
                    result.Controller = _controller;
                    // Each list is created holding one appointment, so First() cannot fail. Only
                    // the earliest-added appointment of the day decides these flags.
                    result.DisableByResource = pair.Value.First().DisabledByResource;
                    result.InvisibleByResource = pair.Value.First().InvisibleByResource;
                    result.UseTeaser = pair.Value.First().UseTeaser;
                    result.UseTeaserNotEnoughCredits = pair.Value.First().UseTeaserNotEnoughCredits;

                    coll.Add(result);
                }
            }
        }
    }
}
