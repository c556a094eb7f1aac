// Stand-in for Tekla Structures (a CAD system, not rebuilt here): model objects are the
// elements of TS_MODEL_PATH\model.xml (see README). Only the members the tools call are here.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    public class Model
    {
        /// <summary>
        /// As with DrawingHandler here, every new Model rereads model.xml and drops uncommitted
        /// Insert and Modify changes; Tekla's Model does not reset the open model.
        /// </summary>
        public Model()
        {
            ModelFile.Load();
        }

        public bool GetConnectionStatus()
        {
            return ModelFile.Exists;
        }

        public ModelInfo GetInfo()
        {
            return new ModelInfo { ModelPath = ModelFile.Folder };
        }

        public UI.ModelObjectSelector GetModelObjectSelector()
        {
            return new UI.ModelObjectSelector();
        }

        /// <summary>Writes the model, with every Modify and Insert so far, back to model.xml.</summary>
        public bool CommitChanges()
        {
            return ModelFile.Save();
        }
    }

    public class ModelInfo
    {
        public string ModelPath { get; set; }
    }

    public class ModelObjectEnumerator
    {
        private readonly List<ModelObject> objects;
        private int index = -1;

        internal ModelObjectEnumerator(List<ModelObject> objects)
        {
            this.objects = objects;
        }

        public ModelObject Current
        {
            get { return objects[index]; }
        }

        public bool MoveNext()
        {
            return ++index < objects.Count;
        }
    }

    public abstract class ModelObject
    {
        public Identifier Identifier { get; set; } = new Identifier();

        internal abstract string ElementName { get; }

        internal abstract void Read(XElement element);

        internal virtual void Write(XElement element) { }

        internal static ModelObject Create(XElement element)
        {
            ModelObject modelObject;
            switch (element.Name.LocalName)
            {
                case "beam": modelObject = new Beam(); break;
                case "polybeam": modelObject = new PolyBeam(); break;
                case "boltarray": modelObject = new BoltArray(); break;
                default: return null;
            }
            modelObject.Identifier = new Identifier((int)element.Attribute("id"));
            modelObject.Read(element);
            return modelObject;
        }

        /// <summary>Changes the object of the same Identifier in memory; false where there is none or it is locked.</summary>
        public bool Modify()
        {
            XElement element = ModelFile.Find(Identifier.ID);
            // Modify here fails only for a missing id, another element type or locked="true", and
            // it writes only what Write covers. A BoltArray is therefore left as it was, yet true
            // is returned, whereas Tekla's Modify applies the object's changes.
            if (element == null || element.Name.LocalName != ElementName || (bool?)element.Attribute("locked") == true) return false;
            Write(element);
            return true;
        }

        /// <summary>Adds the object to the model in memory under a new Identifier.</summary>
        public bool Insert()
        {
            // Insert here always succeeds and never checks profile, material or points, while
            // Tekla's returns false when the object cannot be created.
            Identifier = new Identifier(ModelFile.NextId());
            XElement element = new XElement(ElementName, new XAttribute("id", Identifier.ID));
            Write(element);
            ModelFile.Root.Add(element);
            return true;
        }

        /// <summary>Reads the attribute of that name of the object with this Identifier.</summary>
        public bool GetReportProperty(string name, ref string value)
        {
            // Report properties here are just XML attributes of the same name, so values such as
            // ASSEMBLY_POS must be written into model.xml; Tekla computes them from the model.
            XElement element = ModelFile.Find(Identifier.ID);
            XAttribute attribute = element == null ? null : element.Attribute(name);
            if (attribute == null) return false;
            value = attribute.Value;
            return true;
        }
    }

    public class NumberingSeries
    {
        public string Prefix { get; set; } = string.Empty;
    }

    public class Profile
    {
        public string ProfileString { get; set; } = string.Empty;
    }

    public class Material
    {
        public string MaterialString { get; set; } = string.Empty;
    }

    public abstract class Part : ModelObject
    {
        public string Name { get; set; } = string.Empty;
        public Profile Profile { get; set; } = new Profile();
        public Material Material { get; set; } = new Material();
        public NumberingSeries PartNumber { get; set; } = new NumberingSeries();
        public NumberingSeries AssemblyNumber { get; set; } = new NumberingSeries();

        internal override void Read(XElement element)
        {
            Name = (string)element.Attribute("name") ?? string.Empty;
            Profile.ProfileString = (string)element.Attribute("profile") ?? string.Empty;
            Material.MaterialString = (string)element.Attribute("material") ?? string.Empty;
            PartNumber.Prefix = (string)element.Attribute("partPrefix") ?? string.Empty;
            AssemblyNumber.Prefix = (string)element.Attribute("assemblyPrefix") ?? string.Empty;
        }

        internal override void Write(XElement element)
        {
            element.SetAttributeValue("name", Name);
            element.SetAttributeValue("profile", Profile.ProfileString);
            element.SetAttributeValue("material", Material.MaterialString);
            element.SetAttributeValue("partPrefix", PartNumber.Prefix);
            element.SetAttributeValue("assemblyPrefix", AssemblyNumber.Prefix);
        }
    }

    public class Beam : Part
    {
        public Point StartPoint { get; set; } = new Point();
        public Point EndPoint { get; set; } = new Point();

        internal override string ElementName
        {
            get { return "beam"; }
        }

        internal override void Read(XElement element)
        {
            base.Read(element);
            StartPoint = ParsePoint((string)element.Attribute("start"));
            EndPoint = ParsePoint((string)element.Attribute("end"));
        }

        internal override void Write(XElement element)
        {
            base.Write(element);
            element.SetAttributeValue("start", FormatPoint(StartPoint));
            element.SetAttributeValue("end", FormatPoint(EndPoint));
        }

        /// <summary>"x,y,z" in mm; a missing point is the origin.</summary>
        private static Point ParsePoint(string text)
        {
            double[] xyz = (text ?? "0,0,0").Split(',').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
            return new Point(xyz[0], xyz[1], xyz[2]);
        }

        private static string FormatPoint(Point point)
        {
            return string.Join(",", new[] { point.X, point.Y, point.Z }.Select(v => v.ToString(CultureInfo.InvariantCulture)));
        }
    }

    public class PolyBeam : Part
    {
        internal override string ElementName
        {
            get { return "polybeam"; }
        }
    }

    public class BoltArray : ModelObject
    {
        private List<double> distX = new List<double>();

        internal override string ElementName
        {
            get { return "boltarray"; }
        }

        internal override void Read(XElement element)
        {
            distX = ModelFile.Words((string)element.Attribute("distX"))
                .Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToList();
        }

        public int GetBoltDistXCount()
        {
            return distX.Count;
        }

        public double GetBoltDistX(int index)
        {
            return distX[index];
        }
    }
}

namespace Tekla.Structures.Model.UI
{
    /// <summary>The model view's selection: objects marked selected="true" in model.xml.</summary>
    public class ModelObjectSelector
    {
        public ModelObjectEnumerator GetSelectedObjects()
        {
            return new ModelObjectEnumerator(ModelFile.Objects(true));
        }

        public ModelObjectEnumerator GetAllObjects()
        {
            return new ModelObjectEnumerator(ModelFile.Objects(false));
        }
    }
}
