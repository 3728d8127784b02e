// The obfuscator's image holders: each stands for an image read under a hidden name, and gives the
// placeholder.
using System.Drawing;

namespace App.Controls
{
    internal static class Anchor
    {
        /// <summary>
        /// Each call runs this expression body again and returns what
        /// Properties.Resources.Placeholder gives at that moment. The class keeps no field, so
        /// nothing is stored between calls and calling it many times leaves no state behind.
        /// </summary>
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    /// <summary>
    /// Bobbin has the same shape as Anchor: a static class with one parameterless GetImage and no
    /// state. Being static, it cannot be instantiated, so callers reach the image as
    /// Bobbin.GetImage().
    /// </summary>
    internal static class Bobbin
    {
        /// <summary>
        /// This reads the same resource property as Anchor.GetImage, so the two holders give images
        /// from one source. Code that compares holders by their image cannot tell them apart.
        /// </summary>
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Estuary
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Fern
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Gondola
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Hearth
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder001
    {
        /// <summary>
        /// To give Holder001 an image of its own, only this expression body needs to change. Every
        /// other holder in this file keeps reading Properties.Resources.Placeholder and is not
        /// affected.
        /// </summary>
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder006
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder007
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder0082
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder0122
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder0252
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder0352
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder036
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder037
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder0372
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder0432
    {
        /// <summary>
        /// No argument, branch or check stands between the call and the resource read. Anything
        /// that goes wrong here comes from reading Properties.Resources.Placeholder, not from code
        /// in this class.
        /// </summary>
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    /// <summary>
    /// Holder044 and Holder0442 are two separate classes that share a name stem. Each has its own
    /// GetImage, so changing one leaves the other as it is.
    /// </summary>
    internal static class Holder044
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder0442
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder045
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder0452
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder0462
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder0472
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder0482
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder0492
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder0502
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder059
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder066
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder069
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder071
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder077
    {
        /// <summary>
        /// Because the member is static and expression-bodied, it can be passed as a method group
        /// wherever a Func&lt;Image&gt; is expected. The resource is then read only when that
        /// delegate is invoked.
        /// </summary>
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder078
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder0782
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder085
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder0902
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder093
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder0952
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder100
    {
        /// <summary>
        /// Holder100 returns the same resource as every other holder. A caller that disposes the
        /// image it gets should keep in mind that the next holder called reads that very same
        /// resource property.
        /// </summary>
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder1022
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder104
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder110
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder111
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder118
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder1192
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder122
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder125
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder1272
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder130
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder141
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Iceberg
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Igloo
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    /// <summary>
    /// InstanceHolder0012 follows the same pattern as the classes above it. It is static, keeps no
    /// instance and holds one GetImage that reads Properties.Resources.Placeholder.
    /// </summary>
    internal static class InstanceHolder0012
    {
        /// <summary>
        /// Any caching or null handling a caller needs has to be done by the caller, because the
        /// method returns the resource read directly.
        /// </summary>
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder002
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder010
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder011
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder0132
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder015
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder0182
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder0212
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder025
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder031
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder033
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder0352
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder047
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder051
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder063
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder070
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder072
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder0892
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder097
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder098
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    /// <summary>
    /// InstanceHolder107 and InstanceHolder1082 are separate types despite their close names. A
    /// caller naming the wrong one still gets an image, since both read the same resource, so a
    /// mix-up would not show on screen.
    /// </summary>
    internal static class InstanceHolder107
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder1082
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder115
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder116
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder134
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder140
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Jasper
    {
        /// <summary>
        /// Jasper's GetImage is an expression-bodied member like all the others in this file, so it
        /// has no local variables and no side effect of its own beyond the resource read.
        /// </summary>
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Kettle
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Keystone
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Lizard
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Magnet
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Magpie
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Marrow
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Nectar
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Obelisk
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Oracle
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Orchard
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Pebble
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Pulley
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Rampart
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Ripple
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    /// <summary>
    /// SharedHolder002 is a static class like the others here. Nothing about it is shared beyond
    /// what every holder in this file shares: the one resource property each GetImage reads.
    /// </summary>
    internal static class SharedHolder002
    {
        /// <summary>
        /// The result is typed Image. A caller that needs a Bitmap must convert or cast it itself,
        /// since this method does not narrow the type.
        /// </summary>
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder005
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder007
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder008
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder010
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder011
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder012
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder016
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder017
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder022
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder031
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder034
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder036
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder037
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder039
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder044
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder052
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder064
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder067
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder072
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder074
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder077
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder079
    {
        /// <summary>
        /// Being internal, SharedHolder079 and every other holder in this file can be called only
        /// from within the same assembly.
        /// </summary>
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder084
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder086
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder087
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder088
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder090
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder092
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder098
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder100
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder104
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder105
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder002
    {
        /// <summary>
        /// As with the other holders, reading the resource here happens on whatever thread makes
        /// the call. This class adds no locking, since it keeps no state that would need it.
        /// </summary>
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder003
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder007
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder026
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder027
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder042
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder055
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder057
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder061
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder064
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder067
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder075
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder081
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder099
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder111
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder113
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder115
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder116
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder119
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder121
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder133
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder138
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder005
    {
        /// <summary>
        /// SingletonHolder005 keeps no instance at all, as the class is static. Its GetImage
        /// behaves exactly like every other GetImage in this file.
        /// </summary>
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder012
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder021
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder022
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder025
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder027
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder029
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder035
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder036
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder044
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder046
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder051
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder059
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder060
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder064
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder065
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder066
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder067
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder069
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder070
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder075
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder082
    {
        /// <summary>
        /// Replacing this line with another resource property would change only what
        /// SingletonHolder082 returns. The return type Image is what callers depend on, so a new
        /// value has to be an Image as well.
        /// </summary>
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder083
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder086
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder097
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder100
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder110
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder115
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder118
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder119
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder126
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder127
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder136
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder138
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder139
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    /// <summary>
    /// StateHolder01 keeps no state: it is a static class with a single parameterless method and no
    /// fields.
    /// </summary>
    internal static class StateHolder01
    {
        /// <summary>
        /// Every call returns the image read from Properties.Resources.Placeholder. The result does
        /// not depend on any prior call, on the caller, or on which holder was called before.
        /// </summary>
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder03
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder101
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder108
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder111
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder14
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder21
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder22
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder26
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder27
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder31
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder35
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder45
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder47
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder48
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder53
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder62
    {
        /// <summary>
        /// StateHolder62 holds the same one-line body as its neighbours. A text search for
        /// Properties.Resources.Placeholder finds this line along with every other holder that
        /// still reads that resource.
        /// </summary>
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder66
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder67
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder68
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder70
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder80
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder82
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder91
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder95
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder97
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Summit
    {
        /// <summary>
        /// Summit's image comes from the same resource property as every other holder. Two calls,
        /// here or across holders, read that property once each.
        /// </summary>
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Talon
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Thimble
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Timber
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Tundra
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Umbra
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Vapor
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Walrus
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Wharf
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Wicket
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Willow
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    /// <summary>
    /// Zenith is the last holder in this file. Like all the others it exposes only GetImage, so the
    /// places that use a holder can be found by searching for calls to its GetImage.
    /// </summary>
    internal static class Zenith
    {
        /// <summary>
        /// Changing Properties.Resources.Placeholder itself changes the image of every holder in
        /// this file at once, because each GetImage here, this one included, reads that single
        /// property.
        /// </summary>
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
}
