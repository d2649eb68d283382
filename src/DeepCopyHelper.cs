using System;
using System.IO;
using System.Xml.Serialization;

namespace TelbeLio
{
    /// <summary>
    /// This class assists with the cloning / copying of objects 
    /// in multiple soconfigurations witin a list
    /// https://stackoverflow.com/questions/4633601/serializable-deepcopy
    /// </summary>
    public static class DeepCopyHelper
    {

        /// <summary>
        /// Returns a copy of the obect in param A into parama B
        /// </summary>
        /// <typeparam name="T">Generic Property typeparam</typeparam>
        /// <param name="sourceObject">object to copy</param>
        /// <returns></returns>
        public static T DeepCopy<T>(T sourceObject) where T : class
        {
            if (sourceObject == null)
            {
                return default(T);
            }

            // The copy is a round trip through XML bytes, so it holds new instances rather than
            // references into the source.
            byte[] objectData = Serialise(sourceObject);

            return Deserialise<T>(objectData);
        }

        /// <summary>
        /// Serialisation utility object for the deepcopy
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="sourceObject">object to serialise</param>
        /// <returns>Serialised Obj</returns>
        private static byte[] Serialise<T>(T sourceObject) where T : class
        {
            if (sourceObject == null)
            {
                return null;

            }
            try
            {
                // The serializer is built for the declared type T, so only public read/write
                // fields and properties are copied, and T needs a public parameterless
                // constructor.
                XmlSerializer serializer = new XmlSerializer(typeof(T));

                using (MemoryStream stream = new MemoryStream())
                {

                    serializer.Serialize(stream, sourceObject);

                    return stream.ToArray();

                }
            }
            catch (Exception )

            {
                throw;
            }
        }

        /// <summary>
        /// deserialise utility object for the deep copy
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="data"></param>
        /// <returns>Deserialised Obj</returns>
        private static T Deserialise<T>(byte[] data) where T : class
        {
            // An empty byte array gives null, the same as a null source.
            if (data == null || data.Length < 1)
            {
                return null;
            }
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));

                using (MemoryStream stream = new MemoryStream())
                {
                    stream.Write(data, 0, data.Length);

                    // Writing leaves the position at the end, so it must be reset or Deserialize
                    // would read nothing.
                    stream.Position = 0;

                    // Using "as" yields null rather than throwing if the result is not a T.
                    return serializer.Deserialize(stream) as T;
                }
            }
            catch (Exception )
            {
                throw;

            }
        }
    }


}
