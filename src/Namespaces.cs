// src/ has `using UIFramework;` and `using Singleton;` lines; an empty namespace is only visible in
// its own assembly, so they are declared here.
namespace UIFramework {}
namespace Singleton {}
