/*
 * Runs NUnit cases against CascadeModelPersister, each built on a list of levels from
 * CreateLevels, where every level pairs a strict Moq persister with a configuration. Tests hand
 * the levels' configurations to the persister's constructor. They then check that Get returns null
 * when no level has the model, that Remove reaches the levels in list order, and that CleanUp with
 * no models calls no persister. They also check how ShouldDemote compares time since last access
 * with a level's TimeToLive, and that GetModelInfo throws ArgumentException for an unknown key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CodeMadeSimple.Common.Tests;
using Moq;
using Moq.Sequences;
using NUnit.Framework;
using Fenlalio.CommonLibrary.MvcLib.ModelStorage;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcLib.Tests.ModelStorage
{
    [TestFixture]
    public class CascadeModelPersisterTests
    {
        #region Add, Update, Get, Remove

        [TestCase(1, "ModelKey")]
        [TestCase(5, "AnotherModelKey")]
        public void Get_DoesNotExistInAnyLevel_ReturnsNull(int levelsCount, string modelKey)
        {
            var levels = CreateLevels(levelsCount);

            for (int i = 0; i < levelsCount; i++)
            {
                // Strict mocks throw on any call without a setup, so every level gets a Get setup;
                // the persister may query them all and must still return null.
                levels[i].Persiter.Setup(x => x.Get(modelKey)).Returns((MVCInstanceModelBase)null);
            }

            var persister = new CascadeModelPersister(levels.Select(x => x.Config).ToList());

            Assert.IsNull(persister.Get(modelKey));
        }

        [TestCase(5, "AnotherModelKey", "AnotherSessionId")]
        [TestCase(3, "ModelKey", "SomeSessionId")]
        public void Removed_ValidArgs_RemovesFromAllLevels(int levelsCount, string modelKey, string sessionId)
        {
            var levels = CreateLevels(levelsCount);
            var persister = new CascadeModelPersister(levels.Select(x => x.Config).ToList());

            // Within the sequence, the InSequence setups must be hit in the order they were
            // registered, so Remove has to reach level 0 first and the last level last.
            using (Sequence.Create())
            {
                foreach (var level in levels)
                {
                    level.Persiter.Setup(x => x.Remove(modelKey)).InSequence();
                }

                persister.Remove(modelKey);
            }
        }

        #endregion

        #region CleanUp

        [TestCase(5)]
        [TestCase(1)]
        public void CleanUp_DontHaveModels_DoesNothing(int levelsCount)
        {
            var levels = CreateLevels(levelsCount);
            var persister = new CascadeModelPersister(levels.Select(x => x.Config).ToList());
            // No setups exist on the strict mocks, so this passes only if CleanUp makes no call to
            // any level's persister.
            persister.CleanUp();
        }

        #endregion

        #region ShouldDemote

        /// <summary>
        /// First case: the TimeToLive is 60 s and 61 s have passed since last access, which is more
        /// than the limit, so the model is demoted.
        /// </summary>
        [TestCase("00:01:00", "2012-01-01 00:01:01", "2012-01-01 00:00:00")]
        [TestCase("00:00:10", "2012-01-01 00:00:11", "2012-01-01 00:00:00")]
        public void ShouldDemote_LastTimeAccessTimeSpanBiggerThanTimeToLive_ReturnsTrue(string timeToLive, string now, string lastAccessTime)
        {
            var convertedTimeToLive = TimeSpan.Parse(timeToLive);
            var convertedNow = Convert.ToDateTime(now);
            var convertedLastAccessTime = Convert.ToDateTime(lastAccessTime);
            var levels = CreateLevels(1);

            levels[0].Config.TimeToLive = convertedTimeToLive;

            var persister = new CascadeModelPersister(levels.Select(x => x.Config).ToList());

            // Level 0 in the model info matches the single configuration passed as the third
            // argument.
            Assert.IsTrue(persister.ShouldDemote(convertedNow, new CascadeModelPersisterModelInfo { Level = 0, LastAccessTime = convertedLastAccessTime }, levels[0].Config));
        }

        /// <summary>
        /// The first case passes exactly 60 s against a 60 s TimeToLive and expects false, so
        /// reaching the limit alone must not demote.
        /// </summary>
        [TestCase("00:01:00", "2012-01-01 00:01:00", "2012-01-01 00:00:00")]
        [TestCase("00:00:10", "2012-01-01 00:00:09", "2012-01-01 00:00:00")]
        public void ShouldDemote_LastTimeAccessTimeSpanLowerThanTimeToLive_ReturnsFalse(string timeToLive, string now, string lastAccessTime)
        {
            var convertedTimeToLive = TimeSpan.Parse(timeToLive);
            var convertedNow = Convert.ToDateTime(now);
            var convertedLastAccessTime = Convert.ToDateTime(lastAccessTime);
            var levels = CreateLevels(1);

            levels[0].Config.TimeToLive = convertedTimeToLive;

            var persister = new CascadeModelPersister(levels.Select(x => x.Config).ToList());

            Assert.IsFalse(persister.ShouldDemote(convertedNow, new CascadeModelPersisterModelInfo { Level = 0, LastAccessTime = convertedLastAccessTime }, levels[0].Config));
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Each level's Config.Persister is the same mock object as its Persiter, so setups on
        /// Persiter govern what the cascade sees at that level.
        /// </summary>
        private static IList<CascadeModelPersisterConfigurationMock> CreateLevels(int levelsCount)
        {
            IList<CascadeModelPersisterConfigurationMock> levels = new List<CascadeModelPersisterConfigurationMock>();

            for (int i = 0; i < levelsCount; i++)
            {
                var levelConfigMock = new CascadeModelPersisterConfigurationMock();
                levelConfigMock.Persiter = new Mock<IModelPersister>(MockBehavior.Strict);
                levelConfigMock.Config = new CascadeModelPersisterConfiguration { Persister = levelConfigMock.Persiter.Object };
                levels.Add(levelConfigMock);
            }

            return levels;
        }

        [TestCase("modelKey")]
        [TestCase("anothermodelKey")]
        public void GetModelInfo_NonExistentModel_ThrowsErros(string modelKey)
        {
            var levels = CreateLevels(1);

            var persister = new CascadeModelPersister(levels.Select(x => x.Config).ToList());
            // The single level has no setups, and an unknown key must raise ArgumentException
            // whose message quotes the key.
            ExceptionAssert.Throws<ArgumentException>(() => persister.GetModelInfo(modelKey), "The model info with the key \"" + modelKey + "\" was not found!");
        }

        #endregion
    }
}
