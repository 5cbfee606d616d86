#!/bin/sh
# The program reads its icons as StartupPath + "\images\...". Mono maps backslashes for file access
# (MONO_IOMAP) but not for System.Drawing, so beside the output folder each icon is also copied under
# that literal name, as Mono's image loader asks for it. $1 is the output folder.
out=${1%/}
find images -name '*.png' | while read -r f; do
    cp "$f" "$out/../$(basename "$out")\\$(printf '%s' "$f" | tr / '\\')"
done
