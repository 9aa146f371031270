// Does vvvv's part for VL.IO.PLY, and no more: loads the library, creates the document's application and one
// reader node, updates both once a frame until the node has read the file, and prints what the node gave.
// Usage: dotnet run --project example -- NODE FILE [reverse]
//   NODE is XYZ, "XYZ RGB", "XYZ Normals", "XYZ Buffer", "XYZ RGB Buffer" or Mesh.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Stride.Core.Mathematics;
using Stride.Graphics;
using Stride.Rendering;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using _VL_IO_PLY_;
using _VL_IO_PLY_.IO.PLY;
using _VL_IO_PLY_.__auto;

// Both NODE and FILE are required. Exit code 2 marks a usage error, the same code the unknown-node
// branch returns.
if (args.Length < 2)
{
    Console.Error.WriteLine("usage: NODE FILE [reverse]   (NODE: XYZ, \"XYZ RGB\", \"XYZ Normals\", \"XYZ Buffer\", \"XYZ RGB Buffer\", Mesh)");
    return 2;
}

var appHost = new AppHost();
// Makes the host current on this thread before the initializer and the nodes run, so code that
// looks up AppHost.Current finds it. The using clears it again when the program ends.
using var frame = appHost.MakeCurrentIfNone();
var initializer = E3IcrP1C8NQL8Dyq9IdghbInitializer.Default;
// The collector is dropped right after this call; only the effects of the two initializer calls
// matter here.
initializer.CollectDependencies(new DependencyCollector());
initializer.Configure(appHost);

var path = new VL.Lib.IO.Path(args[1]);
// Reverse is on only when a third argument is exactly "reverse", matched case-sensitively. Any
// other third argument leaves it off.
var reverse = args.Length > 2 && args[2] == "reverse";
var context = NodeContext.CurrentRoot;
// Every node gets the same root context. The application is created before the reader and is
// updated before it in every frame.
var application = VL_IO_PLYApplication_Btk1q7q3fnjEq3MdgTinBU.Create(context);

// The shared outputs are declared outside the switch so that each case's update lambda can write
// them and the code after the loop can read them. The Mesh reader has no faces output, so faces
// stays null for it.
PLYHeader_R header = null;
Spread<string> comments = null, objectInfos = null, names = null, types = null;
Spread<int> faces = null;
BoundingBox bounds = default;
bool completed = false;
IDisposable node;
Action<bool> update;
Action print;
switch (args[0])
{
    case "XYZ":
    {
        var reader = PLYReader_XYZ_RcusATXZIVxCD5WvDWBQFg.Create(context);
        Spread<Vector3> vertices = null;
        node = reader;
        // Update returns the node to use next, so the lambda keeps the returned one for the next
        // frame. In this reader completed comes before names and types; in the other readers it is
        // the last out argument.
        update = read => reader = reader.Update(path, reverse, read, out vertices, out bounds, out faces, out header, out comments, out objectInfos, out completed, out names, out types);
        print = () => Few("vertices", vertices);
        break;
    }
    case "XYZ RGB":
    {
        var reader = PLYReader_XYZ_RGB_HE32JWb4IWTNiHuFOeXNZZ.Create(context);
        Spread<Vector3> points = null;
        Spread<Color4> colors = null;
        node = reader;
        update = read => reader = reader.Update(path, reverse, read, out points, out colors, out bounds, out faces, out header, out comments, out objectInfos, out names, out types, out completed);
        print = () => { Few("vertices", points); Few("colors", colors); };
        break;
    }
    case "XYZ Normals":
    {
        var reader = PLYReader_XYZ_Normals_JpX2Se5R2fnX2eteZNQ7nE.Create(context);
        Spread<Vector3> points = null, normals = null;
        node = reader;
        update = read => reader = reader.Update(path, reverse, read, out points, out normals, out bounds, out faces, out header, out comments, out objectInfos, out names, out types, out completed);
        print = () => { Few("vertices", points); Few("normals", normals); };
        break;
    }
    case "XYZ Buffer":
    {
        var reader = PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn.Create(context);
        Stride.Graphics.Buffer points = null;
        node = reader;
        update = read => reader = reader.Update(path, reverse, read, out points, out bounds, out faces, out header, out comments, out objectInfos, out names, out types, out completed);
        // Buffer outputs are read back as arrays: one Vector4 per vertex here, and one Color4 per
        // vertex for the colors below.
        print = () => Few("Vector4 buffer", points.GetData<Vector4>());
        break;
    }
    case "XYZ RGB Buffer":
    {
        var reader = PLYReader_XYZ_RGB_Buffer_ARQB5Ks4yzKJMKn1NRw9Rt.Create(context);
        Stride.Graphics.Buffer points = null, colors = null;
        node = reader;
        update = read => reader = reader.Update(path, reverse, read, out points, out colors, out bounds, out faces, out header, out comments, out objectInfos, out names, out types, out completed);
        print = () => { Few("Vector4 buffer", points.GetData<Vector4>()); Few("RGBA buffer", colors.GetData<Color4>()); };
        break;
    }
    case "Mesh":
    {
        var reader = PLYReader_Mesh_G5AGeBLQAOuKtI50Dd0du5.Create(context);
        Mesh mesh = null;
        node = reader;
        // The Mesh reader takes the topology as an input and has no faces output.
        update = read => reader = reader.Update(path, reverse, read, PrimitiveType.TriangleList, out mesh, out bounds, out header, out comments, out objectInfos, out names, out types, out completed);
        print = () =>
        {
            // Prints each vertex's position and normal; texture coordinates are left out.
            Few("mesh vertices", mesh.VertexBuffer.GetData<VertexPositionNormalTexture>().Select(v => $"{v.Position} n{v.Normal}"));
            Few("mesh indices", mesh.IndexBuffer.GetData<int>());
            Console.WriteLine($"topology: {mesh.PrimitiveType}, draw count: {mesh.DrawCount}, bounds: {mesh.BoundingBox}");
        };
        break;
    }
    default:
        Console.Error.WriteLine($"unknown node: {args[0]}");
        return 2;
}

// vvvv's frames: about 60 a second, Read in the first one only.
var clock = Stopwatch.StartNew();
// The loop ends once the node reports completed, or after 5 seconds. Read is true only when
// frameIndex is 0, so the file is read once, and later frames only poll for the result to arrive.
for (int frameIndex = 0; !completed && clock.Elapsed < TimeSpan.FromSeconds(5); frameIndex++)
{
    application = application.Update();
    update(frameIndex == 0);
    // The sleep is skipped after the frame that completes, so printing starts at once. 1000 / 60
    // is integer division and gives 16 ms.
    if (!completed)
        Thread.Sleep(1000 / 60);
}

// On timeout only this line is printed, but the node and the application are still disposed.
if (!completed)
{
    Console.WriteLine("not completed");
}
else
{
    Console.WriteLine($"header: {(header.Is_Ascii ? "ASCII" : "binary")}, big endian: {header.Is_BigEndian}, vertices: {header.Vertex_Count}, faces: {header.Face_Count}, vertex bytes: {header.Vertex_Byte_Count}");
    Console.WriteLine($"comments: {string.Join(" | ", comments)}");
    Console.WriteLine($"object infos: {string.Join(" | ", objectInfos)}");
    // Names and types pair up by position; Zip stops at the shorter spread.
    Console.WriteLine($"vertex elements: {string.Join(", ", names.Zip(types, (name, type) => $"{type} {name}"))}");
    print();
    if (faces != null)
        Few("face indices", faces);
    Console.WriteLine($"bounding box: {bounds}");
}
// The node disposed here is the instance that Create returned.
node.Dispose();
((IDisposable)application).Dispose();
return 0;

static void Few<T>(string what, IEnumerable<T> items)
{
    // Builds the list once so that Count and Take do not each enumerate a lazy sequence such as
    // the Select above. With 10 items this prints "vertices: 10, first: " and then the first four
    // items joined by "; ".
    var list = items.ToList();
    Console.WriteLine($"{what}: {list.Count}, first: {string.Join("; ", list.Take(4))}");
}
