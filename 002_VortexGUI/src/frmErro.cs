namespace Vortex.GUI
{
}
