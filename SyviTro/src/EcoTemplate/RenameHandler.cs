/*
 * Declares a callback delegate that takes a new name as its only argument.
 */
namespace SyviTro.EcoTemplate
{
    public delegate void RenameHandler(string newName);
}
