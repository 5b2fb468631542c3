/*
 * Sets a shared alignment from the first argument, then allocates, prints and frees one block per
 * remaining size.
 */
#:project ../src/Ozeki.csproj
using Ozeki;

OzAIMemManager.AlignmentBytes = nuint.Parse( args[0] );
foreach( var arg in args[1..] ) {
    var block = new OzAIRAMDStorage( nuint.Parse( arg ) );
    block.Allocate();
    Console.WriteLine( $"Size {block.Size} Addr 0x{block.Addr:x}" );
    block.Free();
}
