/*
 * Wraps values and arrays in a private serializable object whose single field is named item, so
 * Unity's JsonUtility, which needs an object at the top level, can read and write them as {"item":
 * ...}.
 */
using UnityEngine;

public static class JsonHelper
{
    /// <summary>
    /// Input must already have that wrapped shape; the value of its item field is returned.
    /// </summary>
    public static T FromJson<T>(string json)
    {
        Wrapper<T> wrapper = JsonUtility.FromJson<Wrapper<T>>(json);
        return wrapper.item;
    }

    public static string ToJson<T>(T[] array)
    {
        Wrapper<T[]> wrapper = new Wrapper<T[]>();
        wrapper.item = array;
        return JsonUtility.ToJson(wrapper);
    }

    public static string ToJson<T>(T target, bool prettyPrint)
    {
        Wrapper<T> wrapper = new Wrapper<T>();
        wrapper.item = target;
        return JsonUtility.ToJson(wrapper, prettyPrint);
    }

    public static string ToJson<T>(T[] array, bool prettyPrint)
    {
        Wrapper<T[]> wrapper = new Wrapper<T[]>();
        wrapper.item = array;
        return JsonUtility.ToJson(wrapper, prettyPrint);
    }

    [System.Serializable]
    private class Wrapper<T>
    {
        public T item;
    }
}
