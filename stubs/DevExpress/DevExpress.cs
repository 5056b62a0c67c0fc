// Stand-in for the DevExpress libraries: the types the program calls are added in this project,
// written from the program's calls.
namespace DevExpress
{
}
