using System.Collections.Generic;
using UnityEngine;

public static class MathUtil
{
    // a new list with the same elements in random order (Fisher-Yates)
    public static List<T> RandomSort<T>(this List<T> list)
    {
        List<T> result = new List<T>(list);
        for (int i = result.Count - 1; i > 0; i--)
        {
            int j = Random.Range(0, i + 1);
            T temp = result[i];
            result[i] = result[j];
            result[j] = temp;
        }
        return result;
    }
}
