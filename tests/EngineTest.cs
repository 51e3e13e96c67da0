using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// The engine and the app keep static state, as Unity does: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts on an empty engine and can read what the code logs.</summary>
public abstract class EngineTest : IDisposable
{
    protected readonly List<string> Logs = new List<string>();
    readonly List<string> folders = new List<string>();

    protected EngineTest()
    {
        EngineLoop.Reset();
        Application.logMessageReceived += OnLog;
    }

    void OnLog(string condition, string stackTrace, LogType type) { lock (Logs) Logs.Add(condition); }

    /// <summary>A new folder in the system's temp folder, removed when the test ends.</summary>
    protected string TempFolder(string prefix)
    {
        folders.Add(Directory.CreateTempSubdirectory(prefix).FullName);
        return folders[folders.Count - 1];
    }

    public void Dispose()
    {
        Application.logMessageReceived -= OnLog;
        foreach (var folder in folders) Directory.Delete(folder, true);
        // the app's own data folder again, not the removed one
        Application.persistentDataPath = null;
    }
}
