// Stand-in for Tekla Structures (a CAD system, not rebuilt here): the open model is
// TS_MODEL_PATH\model.xml, read when a Model or DrawingHandler is created and written back
// by Model.CommitChanges(). Only the members the tools call are here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Tekla.Structures.Model;

namespace Tekla.Structures
{
    public class Identifier
    {
        public int ID;

        public Identifier() { }

        public Identifier(int id)
        {
            ID = id;
        }
    }

    /// <summary>The open model: the folder named by TS_MODEL_PATH, holding model.xml.</summary>
    internal static class ModelFile
    {
        private static XDocument document;

        internal static string Folder
        {
            get { return Environment.GetEnvironmentVariable("TS_MODEL_PATH") ?? string.Empty; }
        }

        internal static string FilePath
        {
            get { return Path.Combine(Folder, "model.xml"); }
        }

        internal static bool Exists
        {
            get { return Folder != string.Empty && File.Exists(FilePath); }
        }

        internal static XElement Root
        {
            get
            {
                if (document == null) Load();
                return document.Root;
            }
        }

        internal static void Load()
        {
            document = Exists ? XDocument.Load(FilePath) : new XDocument(new XElement("model"));
        }

        internal static bool Save()
        {
            if (!Exists) return false;
            Root.Document.Save(FilePath);
            return true;
        }

        internal static XElement Find(int id)
        {
            return Root.Elements().FirstOrDefault(e => (int?)e.Attribute("id") == id);
        }

        /// <summary>The space-separated values of an attribute, none where it is missing.</summary>
        internal static string[] Words(string text)
        {
            return (text ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        }

        internal static int NextId()
        {
            // New objects get one more than the largest id in model.xml (ids 1 and 5 give 6; an
            // empty model gives 1), whereas Tekla assigns identifiers itself.
            return Root.Elements().Select(e => (int?)e.Attribute("id") ?? 0).DefaultIfEmpty(0).Max() + 1;
        }

        internal static List<ModelObject> Objects(bool selectedOnly)
        {
            return Root.Elements()
                .Where(e => !selectedOnly || (bool?)e.Attribute("selected") == true)
                .Select(ModelObject.Create)
                .Where(o => o != null)
                .ToList();
        }
    }
}

namespace Tekla.Structures.Datatype
{
    internal static class NamespaceMarker { }
}

namespace Tekla.Structures.Filtering
{
    internal static class NamespaceMarker { }
}

namespace Tekla.Structures.Filtering.Categories
{
    internal static class NamespaceMarker { }
}

namespace Tekla.Structures.ModelInternal
{
    internal static class NamespaceMarker { }
}

namespace Tekla.Structures.Geometry3d
{
    public class Point
    {
        public double X;
        public double Y;
        public double Z;

        public Point() { }

        public Point(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }
}
