using System;
using System.Collections.Generic;

namespace Assets.Code.Model.Content {
    /// <summary>
    /// Marks a list field filled from the server list named ProtoListName; items are keyed by the
    /// member named IdName, "id" unless another is given.
    /// </summary>
    public class Container : Attribute {
        public string ProtoListName { get; }
        public string IdName { get; }

        /// <summary>
        /// The idName default matches CachedProto's, so both agree when neither is given.
        /// </summary>
        public Container(string protoListName, string idName = "id") {
            ProtoListName = protoListName;
            IdName = idName;
        }
    }

    /// <summary>
    /// Marks a field that takes one item from the named server list rather than a whole list.
    /// </summary>
    public class SingleItem : Attribute {
        public string ProtoListName { get; }

        public SingleItem(string protoListName) {
            ProtoListName = protoListName;
        }
    }

    public class Lazy : Attribute {
    }

    /// <summary>
    /// Add this to the class to ensure storing keeps the original set AND the pre-filtered one.
    /// The idName must be the same as the one in Container
    /// </summary>
    public class CachedProto : Attribute {
        /// <summary>
        /// Must equal the IdName of the Container on the same class, as the summary above requires.
        /// </summary>
        public string IdName { get; }

        public CachedProto(string idName = "id") {
            IdName = idName;
        }
    }

    /// <summary>
    /// Base for markers that name a method on the decorated class by string, so a renamed method
    /// silently stops matching the stored name.
    /// </summary>
    public class MethodPointer : Attribute {
        public string MethodName { get; }

        public MethodPointer(string methodName) {
            MethodName = methodName;
        }
    }

    /// <summary>
    /// The method must have zero parameters and must return a List&lt; Item&gt;
    /// that can be assigned to the Container field.
    /// </summary>
    public class ContainerCreator : MethodPointer {
        public ContainerCreator(string methodName) : base(methodName) {
        }
    }

    /// <summary>
    /// The method must have zero parameters and must return an Item that can
    /// be added to the Container's list.
    /// </summary>
    public class ItemCreator : MethodPointer {
        public ItemCreator(string methodName) : base(methodName) {
        }
    }

    /// <div class="callout callout-info">
    /// <h5>Documentation</h5>
    /// <p>A ContainerParser as an attribute lets you declare the parse method for the list itself.</p>
    ///
    /// <p>Syntax: <pre lang="cs">[ContainerParser("MethodName")] public DataType PropertyName { get; private set; }</pre></p>
    ///
    /// <p><code>MethodName</code> refers to your parse method. <code>DataType</code> is the one you would
    /// normally use in that field, e.g. <code>List&lt;Message&gt;</code>.
    /// <code>PropertyName</code> is the name of the list, for example <code>Messages</code>.</p>
    ///
    /// <p>Example:</p>
    /// <pre lang="cs">[ContainerParser("ParseMessages")] public List&lt;Message&gt; Messages..</pre>
    ///
    /// <p>The method is expected to have one object as parameter and return
    /// the same type as the Container. In the above example, this is the method:</p>
    ///
    /// <pre lang="cs">private List&lt;Message&gt; ParseMessages(object obj) { /* do stuffs */ }</pre>
    ///
    /// <p>Use it like shown above if you want your own complex parsing mechanism.</p>
    /// </div>
    public class ContainerParser : MethodPointer {
        public ContainerParser(string methodName) : base(methodName) {
        }
    }

    /// <summary>
    /// Names a method to run on each item after it is parsed.
    /// </summary>
    public class AfterParseItem : MethodPointer {
        public AfterParseItem(string methodName) : base(methodName) {
        }
    }

    /// <summary>
    /// Names a method to run on the whole list after it is parsed.
    /// </summary>
    public class AfterParseContainer : MethodPointer {
        public AfterParseContainer(string methodName) : base(methodName) {
        }
    }

    /// <summary>
    /// Names a method that decides which parsed items are kept.
    /// </summary>
    public class ItemFilter : MethodPointer {
        public ItemFilter(string methodName) : base(methodName) {
        }
    }

    /// <summary>
    /// Once added to a class, this class will always be parsed once the InitParsing() or PostInitWithContent() method (if installed)
    /// ran and finished
    /// </summary>
    public class RunAfterInitParse : Attribute {
        public RunAfterInitParse() {
        }
    }
}
