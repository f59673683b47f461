namespace Dallato
{
    using System.Collections.Generic;

    /**
        * Atlas textures unit
        */
    public class AtlasBuilder
    {
        // 256 is mobile standart.
        public int minSize = 256;

        // 2048 is stable value.
        public int maxSize = 2048;

        /// <summary>
        /// Only the trees are reset; page sizes stay, so every source is placed again into the
        /// grown or added pages.
        /// </summary>
        void ClearPages()
        {
            pages.ForEach(p => p.Clear()); // clear all nodes
        }

        void AddNewPage()
        {
            // New pages always start as a minSize square, so width and height stay equal as pages
            // double together.
            pages.Add(new Node(0, 0, minSize, minSize, 0));
        }

        bool TryInsertNode(Source src)
        {
            // First fit: pages are tried in order and the first page that takes the source sets
            // src.page.
            for (int p = 0; p < pages.Count; p++)
            {
                // try to insert in all pages
                src.node = pages[p].Insert(src.width, src.height, src.padding);
                if (src.node != null) {
                    src.page = p;
                    return true; // node is inserted
                }
            }

            return false; // node isn't inserted
        }

        bool TryEnlargePage()
        {
            // Only the first page still below maxSize is doubled per call, e.g. 256 -> 512 -> 1024
            // -> 2048. Only width is checked because pages stay square.
            for (int s = 0; s < pages.Count; s++)
            {
                // try to enlarge
                if (pages[s].width < maxSize)
                {
                    pages[s].width *= 2;
                    pages[s].height *= 2;
                    return true;
                }
            }

            return false; // no page can be enlarged
        }

        // sources
        public List<Source> sources = new List<Source>();

        // nodes
        public List<Node> pages = new List<Node>();

        // source data
        public class Source
        {
            // owner of the source
            public System.Object owner;

            // source size
            public int width;
            public int height;

            // padding between sprites
            public int padding;

            // node with source
            public Node node;
            public int page;
        }

        // atlas node
        public class Node
        {
            // left and right nodes
            public Node left;
            public Node right;

            // is node occupied
            public bool isOccupied;

            // data
            public int x;
            public int y;
            public int width;
            public int height;

            // padding between sprites
            public int padding;

            public Node(int x, int y, int width, int height, int padding)
            {
                this.x = x;
                this.y = y;
                this.width = width;
                this.height = height;
                this.padding = padding;
            }

            // everything is free
            public void Clear()
            {
                left = null;
                right = null;
                isOccupied = false;
            }

            // get position
            public int XPadded
            {
                get
                {
                    return x + padding; // with padding
                }
            }

            public int YPadded
            {
                get
                {
                    return y + padding; // with padding
                }
            }

            // insert new node
            public Node Insert(int nodeWidth, int nodeHeight, int padding)
            {
                // An occupied node always has both children, set when it was taken, so the search
                // descends left first, then right.
                if (this.isOccupied)
                {
                    // node is occupied
                    // try to insert in left node
                    Node result = left.Insert(nodeWidth, nodeHeight, padding);
                    if (result == null)
                    {
                        // try to insert in right node
                        result = right.Insert(nodeWidth, nodeHeight, padding);
                    }

                    return result;
                }
                else
                {
                    // node isn't occupied
                    if ((nodeWidth + padding * 2) <= width && (nodeHeight + padding * 2) <= height)
                    {
                        // node is inserted
                        isOccupied = true; // node occupied

                        // define left and right nodes
                        left = new Node(x, y + (nodeHeight + padding * 2), nodeWidth + padding * 2, height - (nodeHeight + padding * 2), padding);
                        right = new Node(x + (nodeWidth + padding * 2), y, width - (nodeWidth + padding * 2), height, padding);

                        // The returned node's x/y is the corner of the padded slot.
                        // XPadded/YPadded give the sprite origin inside it.
                        return this;
                    }
                    else
                    {
                        // node isn't inserted
                        return null;
                    }
                }
            }
        }

        /**
            * Clear all info about atlas
            */
        public void Init()
        {
            sources.Clear();
        }

        /**
            * Collect all sprite information for building
            */
        public void AddSource (System.Object owner, int width, int height, int padding)
        {
            sources.Add(new Source {
                owner = owner,
                width = width,
                height = height,
                padding = padding
            });
        }

        /**
            * Get source
            */
        public Source GetSource (System.Object owner)
        {
            return sources.Find(src => src.owner == owner);
        }

        /**
            * Build atlas
            */
        public bool Build()
        {
            pages.Clear(); // clear old atlas

            // Widest sources first. The comparison subtracts widths, so order among equal widths
            // is not kept.
            sources.Sort((s1, s2) => s2.width - s1.width);
            // src counts sources placed in the current pass. Any growth restarts the pass from the
            // first source until all fit in one pass. With no sources, no page is created and the
            // result is true.
            for (int src = 0; src != sources.Count;)
            {
                foreach (Source texture in sources)
                {
                    // check source size
                    if (texture.width + texture.padding * 2 > maxSize || texture.height + texture.padding * 2 > maxSize)
                    {
                        // size limit
                        return false;
                    }

                    if (TryInsertNode(texture))
                    {
                        src++; // OK
                    }
                    else
                    {
                        // enlarge atlas or add new page
                        if (!TryEnlargePage())
                        {
                            AddNewPage();
                        }

                        // Page geometry changed, so all earlier placements are dropped and the
                        // foreach restarts.
                        ClearPages(); // clear all nodes
                        src = 0;
                        break;
                    }
                }
            }

            return true;
        }
    }
}
