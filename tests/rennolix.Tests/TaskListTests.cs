namespace rennolix.Tests
{
}
