// Stand-in for Tekla Structures (a CAD system, not rebuilt here): the open drawing is the
// drawing element of TS_MODEL_PATH\model.xml (see README). Only the members the tools call are here.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Tekla.Structures.Drawing
{
    public class DrawingHandler
    {
        /// <summary>
        /// Each handler here rereads model.xml from disk, dropping in-memory changes not yet
        /// committed through a Model; Tekla's DrawingHandler does not reload the model.
        /// </summary>
        public DrawingHandler()
        {
            ModelFile.Load();
        }

        /// <summary>
        /// Connected here only means TS_MODEL_PATH names a folder holding model.xml, whereas
        /// Tekla's check reports whether a running Tekla Structures can be reached.
        /// </summary>
        public bool GetConnectionStatus()
        {
            return ModelFile.Exists;
        }

        /// <summary>The model's drawing element, or null where the model has none.</summary>
        public Drawing GetActiveDrawing()
        {
            XElement element = ModelFile.Root.Element("drawing");
            return element == null ? null : new Drawing(element);
        }
    }

    public class Drawing
    {
        private readonly XElement element;

        internal Drawing(XElement element)
        {
            this.element = element;
        }

        public ContainerView GetSheet()
        {
            return new ContainerView(element);
        }
    }

    public abstract class DrawingObject { }

    public class DrawingObjectEnumerator
    {
        private readonly List<DrawingObject> objects;
        private int index = -1;

        internal DrawingObjectEnumerator(IEnumerable<DrawingObject> objects)
        {
            this.objects = objects.ToList();
        }

        public DrawingObject Current
        {
            get { return objects[index]; }
        }

        public bool MoveNext()
        {
            return ++index < objects.Count;
        }
    }

    public class ContainerView : DrawingObject
    {
        private readonly XElement element;

        internal ContainerView(XElement element)
        {
            this.element = element;
        }

        public DrawingObjectEnumerator GetAllViews()
        {
            return new DrawingObjectEnumerator(element.Elements("view").Select(v => new View(v)));
        }
    }

    public class View : DrawingObject
    {
        private readonly XElement element;

        internal View(XElement element)
        {
            this.element = element;
        }

        /// <summary>The view's marks, parts and reinforcement groups, in file order.</summary>
        public DrawingObjectEnumerator GetAllObjects()
        {
            return new DrawingObjectEnumerator(element.Elements().Select(Create).Where(o => o != null));
        }

        private static DrawingObject Create(XElement element)
        {
            switch (element.Name.LocalName)
            {
                case "mark": return new Mark(element);
                case "part": return new Part((int)element.Attribute("model"));
                case "reinforcementgroup": return new ReinforcementGroup();
                default: return null;
            }
        }
    }

    public class Part : DrawingObject
    {
        internal Part(int modelId)
        {
            ModelIdentifier = new Identifier(modelId);
        }

        public Identifier ModelIdentifier { get; private set; }
    }

    public class ReinforcementGroup : DrawingObject { }

    public class Mark : DrawingObject
    {
        private readonly List<int> relatedIds;

        internal Mark(XElement element)
        {
            Attributes = new MarkAttributes(ModelFile.Words((string)element.Attribute("content")));
            relatedIds = ModelFile.Words((string)element.Attribute("parts")).Select(int.Parse).ToList();
        }

        public MarkAttributes Attributes { get; private set; }

        /// <summary>A drawing Part for each model part the mark is related to.</summary>
        public DrawingObjectEnumerator GetRelatedObjects()
        {
            return new DrawingObjectEnumerator(relatedIds.Select(id => new Part(id)));
        }
    }

    public class MarkAttributes
    {
        internal MarkAttributes(IEnumerable<string> content)
        {
            Content = new ContainerElement(content);
        }

        public ContainerElement Content { get; private set; }
    }

    public class ContainerElement
    {
        private readonly List<string> elements;

        internal ContainerElement(IEnumerable<string> elements)
        {
            this.elements = elements.ToList();
        }

        /// <summary>"{\n", a line per content element, then "}\n".</summary>
        public string GetUnformattedString()
        {
            return "{\n" + string.Concat(elements.Select(e => e + "\n")) + "}\n";
        }
    }
}
