/*
 * Builds a fixed three-level tree of named items: five Level0 roots, each with five Level1
 * children, each with five Level2 leaves, 125 leaves in all. LevelsDataSource is itself the root
 * collection and fills the whole tree in its constructor, using ObservableCollection so later
 * additions raise change notifications.
 */
using System.Collections.ObjectModel;

namespace WpfApplication2
{
    public class Level0
    {
        public Level0(string name)
        {
            this.Name = name;
            this.Children = new ObservableCollection<Level1>();
        }

        public string Name { get; set; }
        public ObservableCollection<Level1> Children { get; set; }
    }

    public class Level1
    {
        public Level1(string name)
        {
            this.Name = name;
            this.Children = new ObservableCollection<Level2>();
        }

        public string Name { get; set; }
        public ObservableCollection<Level2> Children { get; set; }
    }

    /// <summary>
    /// Has no Children collection, so it is always a leaf.
    /// </summary>
    public class Level2
    {
        public Level2(string name)
        {
            this.Name = name;
        }

        public string Name { get; set; }
    }

    public class LevelsDataSource : ObservableCollection<Level0>
    {
        public LevelsDataSource()
        {

            // Names carry only the local index, so they repeat across branches, e.g. "Level1_0"
            // appears under each of the five roots.
            for (int i = 0; i < 5; i++)
            {
                var level0 = new Level0("Level0_" + i);
                for (int j = 0; j < 5; j++)
                {
                    var level1 = new Level1("Level1_" + j);
                    for (int k = 0; k < 5; k++)
                    {
                        var level2 = new Level2("Level2_" + k);
                        level1.Children.Add(level2);
                    }
                    level0.Children.Add(level1);
                }
                this.Add(level0);
            }
        }
    }
}
