using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.Gui.Tweens
{
    /// <summary>
    /// Segment prefixes as the code applies them: no prefix looks only at direct children, "!"
    /// searches every descendant, and "#" walks up through the ancestors.
    /// </summary>
    [Serializable]
    /// <summary>
    /// Pick an object as an target for an animatino
    /// <para/>
    /// Either it is directly the gameobject or due an string path. the string path works similar to an unix file system path and can contain a "." and ".." directory
    /// <para/>
    /// The root of a path is either the root of the scene (if it starts with a /) or the gameobject that has the tween.
    /// when the path uses not "." or "..", an object somewhere in the tree is searched, that has conponents and name as specified
    /// <para/>
    /// eg:
    /// /!TextContent@UnityEngine.UI.Text
    /// this will start at the root of the scene and take the first object in the tree with an TextContent and an UI.Text
    /// <para/>
    /// /!TextContent@UnityEngine.UI.Text/FriendButton
    /// will search in the tree made above for an object with the name FriendButton
    /// <para/>
    /// ../../../../
    /// will go one level above the scene
    /// <para/>
    /// .
    /// the target will be the root object
    ///     
    /// </summary>
    public class ObjectPicker : Picker<GameObject>
    {
        public enum PickMode
        {
            Reference,
            Path
        }
        
        /// <summary>
        /// Maps a short type name (Type.Name, e.g. "Text") to every Component type with that name.
        /// It is built on the first parsed '@' and shared by all pickers.
        /// </summary>
        static Dictionary<string, List<Type>> allComponentTypes;

        [SerializeField]
        private PickMode mode = PickMode.Reference;

        [SerializeField]
        private GameObject referencedObject;

        [SerializeField]
        private string path;

        /// <summary>
        /// Mode stays at its default Reference, so a null object makes DoPick fall back to the
        /// root.
        /// </summary>
        public ObjectPicker(GameObject referencedObject)
        {
            SetReferencedObject(referencedObject);
        }

        public ObjectPicker(string path)
        {
            SetPath(path);
        }

        public void SetReferencedObject(GameObject referencedObject)
        {
            this.referencedObject = referencedObject;
        }

        public void SetPath(string path)
        {
            this.mode = PickMode.Path;
            this.path = path;
        }

        /// <summary>
        /// In Reference mode a null reference means the root itself is the target.
        /// </summary>
        protected override GameObject DoPick(GameObject root)
        {
            if(mode == PickMode.Reference)
            {
                return (referencedObject != null ? referencedObject : root);
            }

            GameObject result = null;

            //path
            //we can have /path/path/path MoveTarget is the root
            // or path/path/path/MoveTarget which contains the move target

            //move root to | if startswith /
            if(path.StartsWith("/"))
            {
                // A leading slash restarts from the topmost ancestor of the root in the hierarchy.
                Transform rootBeginning = root.transform;
                while(rootBeginning.parent != null)
                {
                    rootBeginning = rootBeginning.parent;
                }
                root = rootBeginning.gameObject;
            }

            result = root;
            // Split keeps empty segments: "/A" gives "" then "A", and a trailing slash adds
            // another "". Pick treats "" like ".", so these keep the current object.
            foreach(string directory in path.Split('/'))
            {
                result = Pick(result, directory);
                // A segment without a match ends the walk with null rather than a partial result.
                if(result == null)
                {
                    return null;
                }
            }

            return result != null ? result : root;
        }

        GameObject Pick(GameObject root, string path)
        {
            if(path == "." || path == "")
            {
                return root;
            }

            bool searchAllObjects = true;
            bool isParent = false;

            // Only one prefix is read, so "!" and "#" cannot be combined.
            if(path.StartsWith("!"))
            {
                searchAllObjects = false;
                path = path.Substring(1);
            }
            else if(path.StartsWith("#"))
            {
                isParent = true;
                path = path.Substring(1);
            }
            
            // "#Panel@Image" gives name "Panel" and components ["Image"]; "@Image" gives a null
            // name.
            string name = GetRequiredName(path);
            List<string> components = GetRequiredComponents(path);


            if(isParent)
            {
                // The search starts at the parent, so the root itself never matches. An empty or
                // null name accepts any ancestor, and the first ancestor passing both tests wins.
                Transform target = root.transform.parent;
                while(target != null)
                {
                    bool nameCorrect = true;
                    bool componentsCorrect = true;
                    if(!string.IsNullOrEmpty(name) && target.name != name)
                    {
                        nameCorrect = false;
                    }
                    if(!HasAllComponents(target.gameObject, components))
                    {
                        componentsCorrect = false;
                    }


                    if(nameCorrect && componentsCorrect)
                    {
                        break;
                    }

                    target = target.parent;
                }


                if(target != null)
                {
                    return target.gameObject;
                }
                return null;
            }
            else
            {
                if(components.Count > 0)
                {
                    // The last argument limits the search to direct children when the segment has
                    // no "!" prefix.
                    var list = GetObjectsWithComponents(root, components, searchAllObjects);
                    // The name is null only when the segment starts with '@'; then the first
                    // collected object is taken.
                    if(name == null)
                    {
                        if(list.Count > 0)
                        {
                            return list[0];
                        }
                        return null;
                    }
                    else
                    {
                        return list.FirstOrDefault(g => g.name == name);
                    }
                }
                else
                {
                    // Without "!", Transform.Find matches a direct child, since segments hold no
                    // slashes here. With "!", FindDeepChild searches all descendants.
                    Transform result = (searchAllObjects ? root.transform.Find(name) : FindDeepChild(root.transform, name));
                    if(result != null)
                    {
                        return result.gameObject;
                    }


                    return null;
                }
            }
        }

        /// <summary>
        /// returns the name of an directory or null if any name will do
        /// eg UnityEngine.UI.Text@UnityEngine.Rect -> UnityEngine.UI.Text, @UnityEngine.Rect -> null
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        string GetRequiredName(string path)
        {
            string requirement = null;
            // An '@' at index 0 leaves the name null, meaning any name will do.
            int componentsEntry = path.IndexOf('@');
            if(componentsEntry == -1)
            {
                requirement = path;
            }
            else if(componentsEntry > 0)
            {
                requirement = path.Substring(0, componentsEntry);
            }
            return requirement;
        }

        /// <summary>
        /// gets required components for the given path 
        /// eg UnityEngine.UI.Text@UnityEngine.Rect -> [UnityEngine.Rect]
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        List<string> GetRequiredComponents(string path)
        {
            List<string> components = new List<string>();
            int beginIndex = path.IndexOf('@');
            int endIndex;
            // Each '@' starts one component name that runs to the next '@' or the end. "A@B@C"
            // gives ["B","C"]; "A@" adds an empty name, which matches no type.
            while(beginIndex != -1)
            {
                endIndex = path.IndexOf('@', beginIndex + 1);
                string nextComponent = null;
                if(endIndex == -1)
                {
                    nextComponent = path.Substring(beginIndex + 1);
                }
                else
                {
                    nextComponent = path.Substring(beginIndex + 1, endIndex - beginIndex - 1);
                }

                // The type table is created here because the lookup methods read it without
                // checking.
                if(allComponentTypes == null)
                {
                    CreateComponentTypesList();
                }
                components.Add(nextComponent);

                beginIndex = endIndex;
            }

            return components;
        }

        /// <summary>
        /// Only Component types from this code's assembly and from the assembly holding GameObject
        /// are registered. Other types cannot be named in a path.
        /// </summary>
        static void CreateComponentTypesList()
        {
            allComponentTypes = new Dictionary<string, List<Type>>();
            AddTypes(typeof(ObjectPicker).Assembly.GetTypes());
            AddTypes(typeof(GameObject).Assembly.GetTypes());
        }

        static void AddTypes(Type[] allTypes)
        {
            Type componentType = typeof(Component);
            List<Type> outList = null;
            foreach(var c in allTypes)
            {
                if(componentType.IsAssignableFrom(c))
                {
                    outList = null;
                    if(!allComponentTypes.TryGetValue(c.Name, out outList))
                    {
                        outList = new List<Type>();
                        allComponentTypes.Add(c.Name, outList);
                    }
                    outList.Add(c);
                }
            }
        }

        List<GameObject> GetObjectsWithComponents(GameObject root, List<string> components, bool onlyChildren)
        {

            List<GameObject> allObjects = new List<GameObject>();
            HashSet<GameObject> allObjectsWithComponent = new HashSet<GameObject>();

            List<Type> useingTypes;

            // An unknown first component name yields no matches.
            if(!allComponentTypes.TryGetValue(components[0], out useingTypes))
            {
                return new List<GameObject>();
            }

            foreach(var ct in useingTypes)
            {
                // Candidates come from the first listed component only, searched in root and all
                // descendants, including inactive ones. The HashSet drops objects found through
                // several types.
                var componentlist = root.GetComponentsInChildren(ct, true);
                foreach(var c in componentlist)
                {
                    allObjectsWithComponent.Add(c.gameObject);
                }

            }


            // HashSet order is unspecified, so with several matches the first one is not tied to
            // hierarchy order.
            foreach(var g in allObjectsWithComponent)
            {
                bool isOk = true;
                // With onlyChildren set, root itself and deeper descendants are dropped.
                if(onlyChildren && g.transform.parent != root.transform)
                {
                    continue;
                }

                // Starts at 1 because the first component already holds for every candidate.
                for(int i = 1;i < components.Count;i++)
                {
                    if(!HasComponent(g, components[i]))
                    {
                        isOk = false;
                        break;
                    }
                }

                if(isOk)
                {
                    allObjects.Add(g);
                }
            }

            return allObjects;
        }

        bool HasAllComponents(GameObject gameObject, List<string> components)
        {
            foreach(var component in components)
            {
                if(!HasComponent(gameObject, component))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A short name shared by several types is satisfied by any one of them.
        /// </summary>
        bool HasComponent(GameObject gameObject, string component)
        {
            List<Type> types = null;
            if(!allComponentTypes.TryGetValue(component, out types))
            {
                return false;
            }

            foreach(var t in types)
            {
                if(gameObject.GetComponent(t) != null)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// At each level the direct Find is tried before descending, then the search recurses
        /// depth-first in child order.
        /// </summary>
        static Transform FindDeepChild(Transform aParent,string aName)
        {
            var result = aParent.Find(aName);
            if(result != null)
                return result;
            foreach(Transform child in aParent)
            {
                result = FindDeepChild(child,aName);
                if(result != null)
                    return result;
            }
            return null;
        }


    }
}
