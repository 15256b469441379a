using System;

namespace QiHe.CodeLib
{
    public class Algorithm
    {
        /// <summary>
        /// Copies count items of data from index on.
        /// </summary>
        public static T[] ArraySection<T>(T[] data, int index, int count)
        {
            T[] section = new T[count];
            Array.Copy(data, index, section, 0, count);
            return section;
        }
    }
}
