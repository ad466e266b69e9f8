/*
 * Keeps models in an ordered list of storage levels, with level 0 as the hot level. Reads search
 * the levels in order and promote a hit found lower down to level 0, updates write to level 0 and
 * purge the other levels, and removals clear every level. Each key's info record (level, last
 * access time) sits in a concurrent map and also serves as that key's lock, so Get, Update, Remove
 * and CleanUp are serialized per model. CleanUp, run by the optional timer or by the caller, moves
 * expired models one level down and drops them after the last level. CreateModelInfo must be
 * called for a key before Get, Update or Remove, which otherwise throw.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Timers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcLib.ModelStorage;

public class CascadeModelPersister : IModelPersister, IDisposable
{
    /// <summary>
    /// Instrumentation is keyed by the hash code of the model type; lookups and insertion happen
    /// under the lock.
    /// </summary>
    private Dictionary<int, CascadeModelPersisterInstrumentation> _instrumentation = new Dictionary<int, CascadeModelPersisterInstrumentation>();

    /// <summary>
    /// Holds information about what level a model is at and the last time it was accessed/updated/created
    /// </summary>
    private ConcurrentDictionary<string, CascadeModelPersisterModelInfo> _infos = new ConcurrentDictionary<string, CascadeModelPersisterModelInfo>();

    /// <summary>
    /// Created only when a positive interval is given; when null, CleanUp runs only if a caller
    /// invokes it.
    /// </summary>
    private System.Timers.Timer _timer;

    /// <summary>
    /// The index in this list is the level number stored in each model info; index 0 receives
    /// updated and promoted models, and a model on the last index is dropped instead of demoted.
    /// </summary>
    private List<CascadeModelPersisterConfiguration> _levels;

    public IEnumerable<CascadeModelPersisterInstrumentation> Instrumentation
    {
        get
        {
            return _instrumentation.Values;
        }
    }

    public IEnumerable<CascadeModelPersisterConfiguration> Levels
    {
        get { return _levels; }
    }

    public IEnumerable<CascadeModelPersisterModelInfo> ModelInfos
    {
        get { return _infos.Values; }
    }

    public CascadeModelPersister(List<CascadeModelPersisterConfiguration> levels)
        : this(levels, TimeSpan.Zero)
    {
    }

    /// <summary>
    /// A zero or negative interval creates no timer. Otherwise CleanUp repeats every interval; for
    /// example, 30 seconds gives a timer interval of 30000 milliseconds.
    /// </summary>
    public CascadeModelPersister(List<CascadeModelPersisterConfiguration> levels, TimeSpan interval)
    {
        _levels = levels;

        if (interval > TimeSpan.Zero)
        {
            _timer = new System.Timers.Timer();
            _timer.Interval = interval.TotalMilliseconds;//check interval
            _timer.AutoReset = true;
            _timer.Elapsed += new ElapsedEventHandler(OnTimerEllapsed);
            _timer.Start();
        }
    }

    /// <summary>
    /// Disabling the timer while CleanUp runs keeps ticks from overlapping when a pass takes longer
    /// than the interval; the finally block re-enables it even when CleanUp throws.
    /// </summary>
    private void OnTimerEllapsed(object sender, ElapsedEventArgs e)
    {
        try
        {
            _timer.Enabled = false;
            CleanUp();
        }
        finally
        {
            _timer.Enabled = true;
        }
    }

    /// <summary>
    /// Stops at the first level that returns a model. A hit at level i &gt; 0 is moved to level 0
    /// and its info is reset to level 0 with a fresh access time. A hit at level 0 leaves the info
    /// unchanged, so its time-to-live still counts from the last update or move. Returns null when
    /// no level has the key.
    /// </summary>
    public MVCInstanceModelBase Get(string key)
    {
        //search cascading
        MVCInstanceModelBase result = null;

        var info = GetModelInfo(key);
        // Holding the key's info lock keeps CleanUp from demoting this model while it is being
        // read or promoted.
        lock (info)
        {
            int i;
            for (i = 0; result == null && i < _levels.Count; i++)
            {
                result = _levels[i].Persister.Get(key);

                if (result != null)
                {
                    if (i != 0)
                    {//get it and move it to higher level
                        LogHelper.Instance.Debug("Promoting model \"" + key + "\" from level \"" + i + "\" to 0");
                        // The model is removed before it is added, so it is stored on one level
                        // only; a hit on level 2 is taken out of level 2 and written to level 0.
                        _levels[i].Persister.Remove(key);
                        _levels.First().Persister.Add(key, result);

                        //update model info
                        UpdateModelInfo(info, 0, result.GetType());
                    }
                }
            }
        }

        return result;
    }

    public void Add(string key, MVCInstanceModelBase model)
    {
    }

    public void CreateModelInfo(string key, Type type)
    {
        // GetOrAdd leaves an existing record untouched, so a second call for the same key keeps
        // that key's level and access time.
        _infos.GetOrAdd(key, new CascadeModelPersisterModelInfo() { Level = 0, LastAccessTime = System.DateTime.Now, Identifier = key });
    }

    private void IncrementModelCount(Type modelType)
    {
        var data = GetInstrumentationData(modelType);
        lock (data)
        {
            data.AddedCount++;
        }
    }

    /// <summary>
    /// The key is removed from every lower level after the write, so Get cannot later find a stale
    /// copy below level 0.
    /// </summary>
    public void Update(string key, MVCInstanceModelBase model)
    {
        var info = GetModelInfo(key);

        lock (info)
        {
            _levels.First().Persister.Update(key, model);

            //update model info
            UpdateModelInfo(info, 0, model.GetType());

            //remove from other levels - if exists there
            for (int i = 1; i < _levels.Count; i++)
            {
                _levels[i].Persister.Remove(key);
            }
        }
    }

    /// <summary>
    /// Afterwards Get, Update and Remove throw for this key until CreateModelInfo is called again.
    /// </summary>
    public void Remove(string key)
    {
        var info = GetModelInfo(key);
        lock (info)
        {
            foreach (var level in _levels)
            {
                level.Persister.Remove(key);
            }

            CascadeModelPersisterModelInfo removed;
            _infos.TryRemove(key, out removed);
        }
    }

    /// <summary>
    /// For a specific key, return the data object holding information on that model (level, creation date) or null
    /// </summary>
    public CascadeModelPersisterModelInfo GetModelInfo(string key)
    {
        CascadeModelPersisterModelInfo info = null;
        // An unknown key throws ArgumentException; null is never returned.
        if (!_infos.TryGetValue(key, out info))
        {
            throw new ArgumentException("The model info with the key \"" + key + "\" was not found!");
        }

        return info;
    }

    public virtual void UpdateModelInfo(CascadeModelPersisterModelInfo info, int level, Type modelType)
    {
        UpdateModelInfo(info, level, DateTime.Now, modelType);
    }

    /// <summary>
    /// Only the upper bound is checked: with three levels, 3 throws and 2 is accepted. Promotions
    /// are counted before Level is overwritten, because UpdatePromotions compares the old level
    /// with the new one.
    /// </summary>
    public virtual void UpdateModelInfo(CascadeModelPersisterModelInfo info, int level, DateTime lastAccessTime, Type modelType)
    {
        if (level > _levels.Count - 1)
        {
            throw new ArgumentException("There is only \"" + _levels.Count + "\" levels! Cannot supply a level idx of \"" + level + "\".");
        }

        if (CommonSettings.CascadeModelPersisterInstrumentationEnabled)
        {
            UpdatePromotions(level, modelType, info);
        }

        info.LastAccessTime = lastAccessTime;
        info.Level = level;
    }

    /// <summary>
    /// A promotion is counted only when a model moves from a non-zero level to level 0.
    /// </summary>
    private void UpdatePromotions(int level, Type modelType, CascadeModelPersisterModelInfo info)
    {
        var data = GetInstrumentationData(modelType);
        if (info.Level != 0 && level == 0)
        {
            lock(data)
            {
                data.PromotionsCount++;
            }
        }
    }

    private CascadeModelPersisterInstrumentation GetInstrumentationData(Type modelType)
    {
        CascadeModelPersisterInstrumentation data = null;
        int hashCode = modelType.GetHashCode();

        lock (_instrumentation)
        {
            // Checked inside the lock so two threads do not both add the same type.
            if (!_instrumentation.TryGetValue(hashCode, out data))
            {
                data = new CascadeModelPersisterInstrumentation();
                data.ModelType = modelType;

                _instrumentation.Add(hashCode, data);
            }
        }

        return data;
    }

    public virtual bool ShouldDemote(CascadeModelPersisterModelInfo info, CascadeModelPersisterConfiguration config)
    {
        return ShouldDemote(DateTime.Now, info, config);
    }

    /// <summary>
    /// The comparison is strict: with a time-to-live of five minutes, a model last accessed exactly
    /// five minutes ago is kept.
    /// </summary>
    public virtual bool ShouldDemote(DateTime now, CascadeModelPersisterModelInfo info, CascadeModelPersisterConfiguration config)
    {
        return now.Subtract(info.LastAccessTime) > config.TimeToLive;
    }

    public void Initialize()
    {
    }

    /// <summary>
    /// Disposes 
    /// </summary>
    public void Dispose()
    {
        if (_timer != null)
        {
            _timer.Stop();
            _timer.Close();
        }
    }

    /// <summary>
    /// Works on a snapshot of the keys, so the map can change during the pass. A demoted model gets
    /// a fresh access time, so its clock restarts on the new level. With two levels at 5 and 10
    /// minutes, an untouched model moves to level 1 after more than 5 minutes and is removed after
    /// more than 10 further minutes. A failure for one key is logged and the pass continues.
    /// </summary>
    public void CleanUp()
    {
        //just clean up everything we have in memory
        var identificators = _infos.Keys.ToList();
        foreach (var key in identificators)
        {
            try
            {
                // If a key was removed after the snapshot, the indexer throws, and the catch below
                // logs it.
                var info = _infos[key];
                if (info != null)
                {
                    lock (info)
                    {
                        var level = _levels[info.Level];
                        if (ShouldDemote(info, level))
                        {
                            var model = level.Persister.Get(key);
                            if (model != null)
                            {
                                level.Persister.Remove(key);

                                if (info.Level < _levels.Count - 1)
                                {
                                    _levels[info.Level + 1].Persister.Add(key, model);
                                    UpdateModelInfo(info, info.Level + 1, model.GetType());
                                }
                                else
                                {//just remove it
                                    CascadeModelPersisterModelInfo obj;
                                    _infos.TryRemove(key, out obj);
                                }
                            }
                            else
                            {
                                // The info is left unchanged, so the key is checked again on the
                                // next pass.
                                LogHelper.Instance.Fatal("The model \"" + key + "\" could not be demoted because it was not found on level \"" + info.Level + "\"!");
                            }
                        }
                    }
                }
                else
                {
                    LogHelper.Instance.Fatal("The model \"" + key + "\" info could not be found!");
                }
            }
            catch (Exception ex)
            {
                LogHelper.Instance.Fatal(new Exception("The model \"" + key + "\" could not be demoted! See inner exception.", ex));
            }
        }
    }

    public bool HasModelInfo(string key)
    {
        return _infos.ContainsKey(key);
    }
}
