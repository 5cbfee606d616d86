#!/bin/sh
# The program reads its icons as StartupPath + "\images\..." and opens its guides as
# StartupPath + "\Guides\...". Mono maps backslashes for file access (MONO_IOMAP) but not for
# System.Drawing, nor in the path it hands to the desktop's opener (xdg-open), so beside the output
# folder each icon and guide is also copied under that literal name. $1 is the output folder.
out=${1%/}
find images Guides -name '*.png' -o -name '*.pdf' | while read -r f; do
    cp "$f" "$out/../$(basename "$out")\\$(printf '%s' "$f" | tr / '\\')"
done
