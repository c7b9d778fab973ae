#:package xunit.v3@4.0.3
#:project src/Source/DeepResourceTextMod.csproj
#:property PublishAot=false
