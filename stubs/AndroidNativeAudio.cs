// Stand-in for the AndroidNativeAudio plugin (Android's native sound pool): load gives an id per
// file name, play records the file played. No sound is decoded.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class AndroidNativeAudio
{
    static readonly Dictionary<string, int> ids = new Dictionary<string, int>();
    static readonly Dictionary<int, string> loaded = new Dictionary<int, string>();
    static int nextStream;

    internal static void Reset()
    {
        ids.Clear();
        loaded.Clear();
    }

    public static void makePool() { }

    public static int load(string audioFile, bool usePersistentDataPath, Action<int> callback)
    {
        if (!ids.TryGetValue(audioFile, out int id))
            ids[audioFile] = id = ids.Count + 1;
        loaded[id] = audioFile;
        return id;
    }

    /// <summary>A stream id, or -1 for a file id not loaded.</summary>
    public static int play(int fileID, float leftVolume, float rightVolume, int priority, int loop, float rate = 1f)
    {
        if (!loaded.TryGetValue(fileID, out string file))
            return -1;
        Engine.Log("played " + file);
        return ++nextStream;
    }

    public static void unload(int fileID) => loaded.Remove(fileID);

    public static void releasePool() => loaded.Clear();
}
