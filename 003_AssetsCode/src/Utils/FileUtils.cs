/*
 * Turns an object into a JSON object keyed by field name and back. Saving and loading share
 * GetSerializedFields, so both walk the same fields, and GetPath, so both use the same file.
 * Loading parses the whole file into a name-to-element map first, then deserializes each field by
 * its own type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text.Json;
using UnityEngine;

namespace Assets.Code.Utils
{
    /// <summary>
    /// Keeps [Serializable] objects in files under the persistent data path. An object is stored
    /// as its fields, those of its serializable base classes included; on load the object is made
    /// with its parameterless constructor, so fields missing from the file keep their defaults.
    /// A file that cannot be read back throws SerializationException.
    /// </summary>
    public static class FileUtils
    {
        /// <summary>
        /// DeclaredOnly keeps each GetFields call to one class's own fields, private ones included;
        /// base classes are reached by the loop in GetSerializedFields.
        /// </summary>
        private const BindingFlags FieldFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        public static bool FileExists(string fileName)
        {
            return File.Exists(GetPath(fileName));
        }

        public static void SaveToFile<T>(T obj, string fileName)
        {
            var values = new Dictionary<string, object>();
            foreach (var field in GetSerializedFields(typeof(T)))
            {
                // A field name declared again in a base class overwrites the derived class's
                // entry, since base classes are walked later.
                values[field.Name] = field.GetValue(obj);
            }

            File.WriteAllText(GetPath(fileName), JsonSerializer.Serialize(values));
        }

        public static T LoadFromFile<T>(string fileName) where T : new()
        {
            Dictionary<string, JsonElement> values;
            try
            {
                // Malformed JSON becomes a SerializationException; a missing file's exception from
                // File.ReadAllText passes through as it is.
                values = JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(GetPath(fileName)));
            }
            catch (JsonException e)
            {
                throw new SerializationException("Cannot read " + fileName, e);
            }

            if (values == null)
            {
                // A file holding only the JSON literal null deserializes to a null map.
                throw new SerializationException("Empty file " + fileName);
            }

            T obj = new T();
            foreach (var field in GetSerializedFields(typeof(T)))
            {
                JsonElement value;
                // Names missing from the file are skipped, so the field keeps its constructor
                // value; names in the file that match no field are ignored.
                if (values.TryGetValue(field.Name, out value))
                {
                    try
                    {
                        field.SetValue(obj, value.Deserialize(field.FieldType));
                    }
                    catch (JsonException e)
                    {
                        // A value whose shape does not fit the field's type is reported with the
                        // field's name.
                        throw new SerializationException("Cannot read " + field.Name + " of " + fileName, e);
                    }
                }
            }

            return obj;
        }

        private static string GetPath(string fileName)
        {
            return Path.Combine(Application.persistentDataPath, fileName);
        }

        private static IEnumerable<FieldInfo> GetSerializedFields(Type type)
        {
            // The walk stops at the first base class without [Serializable], leaving out its
            // fields and those of every class above it.
            for (var t = type; t != null && t.IsSerializable; t = t.BaseType)
            {
                foreach (var field in t.GetFields(FieldFlags))
                {
                    // Fields marked [NonSerialized] are neither written nor read, so after a load
                    // they keep their constructor value.
                    if (!field.IsNotSerialized)
                    {
                        yield return field;
                    }
                }
            }
        }
    }
}
