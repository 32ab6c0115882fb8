using System.Collections.Generic;

namespace AutomaticCodeGenerator.Class.BLL
{
    /// <summary>
    /// A table read off an ERD: its name and its columns. Each column holds what a grid row holds:
    /// the name, the type and, where it has one, the size.
    /// </summary>
    public class Entity
    {
        public Entity(string name)
        {
            Name = name;
            Columns = new List<string[]>();
        }

        public string Name { get; private set; }

        public List<string[]> Columns { get; private set; }
    }
}
