using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The engine and the app keep static state, as Unity does: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts on an empty engine and can read what the code logs.</summary>
public abstract class EngineTest : IDisposable
{
    protected readonly List<string> Logs = new List<string>();

    protected EngineTest()
    {
        EngineLoop.Reset();
        Application.logMessageReceived += OnLog;
    }

    void OnLog(string condition, string stackTrace, LogType type) { lock (Logs) Logs.Add(condition); }

    public void Dispose() { Application.logMessageReceived -= OnLog; }
}
