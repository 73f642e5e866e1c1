// Stand-in for the namespace Infinity of an outside package (not part of the game): two scripts name
// it in a using directive and use none of its types.
namespace Infinity
{
}
