// Stand-in for the host program's COM type library (antido32Lib): the interface ApiOle with the
// two members that ServeurAntidote calls. On Windows the program references the COM library
// itself; here nothing implements it, since the host program cannot run on these machines.
namespace antido32Lib
{
    public interface ApiOle
    {
        void LanceOutilDispatch(object client, string outil);

        void ClientApiEnFermetureDispatch(object client);
    }
}
